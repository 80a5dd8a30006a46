/*
 * Synchronised lyrics frame that forwards construction unchanged to its base class and supplies a
 * display name.
 */
namespace PELBEDOR.ID3Tag.SynchronisedLyricsFrames
{
    public class SYLT : SynchronisedLyricsFrame
    {

        #region Constructors

        /// <summary>
        /// The parameterless form passes zero size, zero flags and a null payload, giving an empty
        /// frame.
        /// </summary>
        public SYLT()
            : base(0, 0, null)
        {

        }

        public SYLT(int size, ushort flags, byte[] data)
            : base(size, flags, data)
        {

        }

        #endregion

        #region   Properties

        public override string Name
        {
            get
            {
                return "Synchronised lyrics/text";
            }
        }
        #endregion
    }
}
