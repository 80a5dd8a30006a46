/*
 * Text frame with identifier TSOP that names itself and narrows the tag versions it declares
 * itself compatible with.
 */
namespace PELBEDOR.ID3Tag.TextFrames
{
    public class TSOP : TextFrame
    {

        #region Constructors

        public TSOP()
            : base("TSOP", 0, 0, null)
        {

        }

        public TSOP(int size, ushort flags, byte[] data)
            : base("TSOP", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Performer sort order";
            }
        }

        /// <summary>
        /// A new one-element array holding only 4 is built on each read, so a caller changing it
        /// affects no other reader.
        /// </summary>
        public override byte[] CompatibleTagVersions
        {
            get
            {
                return new byte[] { 4 };
            }
        }

    }
}
