/*
 * URL frame with identifier WOAS; both constructors pass that identifier and the raw fields to the
 * base, and Name gives the display label.
 */
namespace PELBEDOR.ID3Tag.URLFrames
{
    public class WOAS : URLFrame
    {

        #region Constructors

        public WOAS()
            : base("WOAS", 0, 0, null)
        {

        }

        public WOAS(int size, ushort flags, byte[] data)
            : base("WOAS", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Official audio source webpage";
            }
        }

    }
}
