/*
 * URL frame with identifier WOAR; both constructors pass that identifier and the raw fields to the
 * base, and Name gives the display label.
 */
namespace PELBEDOR.ID3Tag.URLFrames
{
    public class WOAR : URLFrame
    {

        #region Constructors

        public WOAR()
            : base("WOAR", 0, 0, null)
        {

        }

        public WOAR(int size, ushort flags, byte[] data)
            : base("WOAR", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Official artist/performer webpage";
            }
        }

    }
}
