/*
 * Text frame with identifier TCOM; both constructors pass that identifier and the raw fields to
 * the base, and the only own behaviour is the display name.
 */
namespace PELBEDOR.ID3Tag.TextFrames
{
    public class TCOM : TextFrame
    {

        #region Constructors

        public TCOM()
            : base("TCOM", 0, 0, null)
        {

        }

        public TCOM(int size, ushort flags, byte[] data)
            : base("TCOM", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Composer(s)";
            }
        }

    }
}
