/*
 * Text frame with identifier TEXT; the constructors pass that identifier and the raw fields to the
 * base, and Name gives the label.
 */
namespace PELBEDOR.ID3Tag.TextFrames
{
    public class TEXT : TextFrame
    {

        #region Constructors

        public TEXT()
            : base("TEXT", 0, 0, null)
        {

        }

        public TEXT(int size, ushort flags, byte[] data)
            : base("TEXT", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Lyricist/Text writer";
            }
        }
    }
}
