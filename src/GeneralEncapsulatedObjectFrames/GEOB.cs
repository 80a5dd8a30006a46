/*
 * Frame type whose constructors only forward size, flags and payload to the general encapsulated
 * object base, adding no behaviour.
 */
namespace PELBEDOR.ID3Tag.GeneralEncapsulatedObjectFrames
{
    public class GEOB : GeneralEncapsulatedObjectFrame
    {
        #region Constructors

        public GEOB()
            : base(0, 0, null)
        {

        }

        public GEOB(int size, ushort flags, byte[] data)
            : base(size, flags, data)
        {

        }

        #endregion
    }
}
