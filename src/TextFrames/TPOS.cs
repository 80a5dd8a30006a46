/*
 * Text frame with identifier TPOS that supplies its display name and overrides FrameType to
 * PositionOfSet.
 */
namespace PELBEDOR.ID3Tag.TextFrames
{
    public class TPOS : TextFrame
    {

        #region Constructors

        public TPOS()
            : base("TPOS", 0, 0, null)
        {

        }

        public TPOS(int size, ushort flags, byte[] data)
            : base("TPOS", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Part of a set";
            }
        }

        /// <summary>
        /// PositionOfSet replaces whatever FrameType the TextFrame base would report for this
        /// frame.
        /// </summary>
        public override TextFrameType FrameType
        {
            get
            {
                return TextFrameType.PositionOfSet;
            }
        }

    }
}
