/*
 * Text frame with identifier TPE4; both constructors hand that identifier and the raw size, flags
 * and data to the base class, and Name returns the same label as the summary.
 */
namespace PELBEDOR.ID3Tag.TextFrames
{
    /// <summary>
    /// Interpreted, remixed, or otherwise modified by
    /// </summary>
    public class TPE4 : TextFrame
    {

        #region Constructors

        public TPE4()
            : base("TPE4", 0, 0, null)
        {

        }

        public TPE4(int size, ushort flags, byte[] data)
            : base("TPE4", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Interpreted, remixed, or otherwise modified by";
            }
        }

    }
}
