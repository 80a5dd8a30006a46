/*
 * URL frame with identifier WORS; both constructors pass that identifier and the raw fields to the
 * base, and Name gives the display label.
 */
namespace PELBEDOR.ID3Tag.URLFrames
{
    public class WORS : URLFrame
    {

        #region Constructors

        public WORS()
            : base("WORS", 0, 0, null)
        {

        }

        public WORS(int size, ushort flags, byte[] data)
            : base("WORS", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Official Internet radio station homepage";
            }
        }

    }
}
