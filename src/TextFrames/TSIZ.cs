/*
 * Text frame with identifier TSIZ that supplies its display name and overrides FrameType to
 * NumericalString.
 */
namespace PELBEDOR.ID3Tag.TextFrames
{
    public class TSIZ : TextFrame
    {

        #region Constructors

        public TSIZ()
            : base("TSIZ", 0, 0, null)
        {

        }

        public TSIZ(int size, ushort flags, byte[] data)
            : base("TSIZ", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Size";
            }
        }

        /// <summary>
        /// NumericalString replaces whatever FrameType the TextFrame base would report for this
        /// frame.
        /// </summary>
        public override TextFrameType FrameType
        {
            get
            {
                return TextFrameType.NumericalString;
            }
        }

    }
}
