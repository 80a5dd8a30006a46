/*
 * Text frame with identifier TCON that gives a display name and overrides FrameType.
 */
namespace PELBEDOR.ID3Tag.TextFrames
{
    public class TCON : TextFrame
    {

        #region Constructors

        public TCON()
            : base("TCON", 0, 0, null)
        {

        }

        public TCON(int size, ushort flags, byte[] data)
            : base("TCON", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Content type";
            }
        }

        /// <summary>
        /// TypeOfTypesEditable replaces whatever FrameType the TextFrame base would report, so
        /// readers of this property see a different classification for this frame.
        /// </summary>
        public override TextFrameType FrameType
        {
            get
            {
                return TextFrameType.TypeOfTypesEditable;
            }
        }

    }
}
