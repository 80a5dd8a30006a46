using System;
using System.Text;

namespace PELBEDOR.ID3Tag
{
    /// <summary>
    /// Abstract base of every ID3v2 frame: its ID, size and flags, and the reading of encoded strings.
    /// </summary>
    public abstract class Frame
    {
        #region Fields

        private string frameID;
        private int size;
        private ushort flags;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frameID">four-letter frame ID</param>
        /// <param name="size">size of data</param>
        /// <param name="flags">flags</param>
        protected Frame(string frameID, int size, ushort flags)
        {
            this.frameID = frameID;
            this.size = size;
            this.flags = flags;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Four-letter ID that marks the frame in the tag.
        /// </summary>
        public string FrameID
        {
            get { return frameID; }
        }

        /// <summary>
        /// Size of the frame's data.
        /// </summary>
        public int Size
        {
            get { return size; }
        }

        /// <summary>
        /// Flags of the frame header.
        /// </summary>
        public ushort Flags
        {
            get { return flags; }
        }

        /// <summary>
        /// Readable label shown to users.
        /// </summary>
        public abstract string Name
        {
            get;
        }

        /// <summary>
        /// Major versions of ID3v2 that hold this frame (ID3v2.3 and v2.4).
        /// </summary>
        public virtual byte[] CompatibleTagVersions
        {
            get { return new byte[] { 3, 4 }; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads a string in an ID3 text encoding from index up to its terminator or the end of the
        /// data, and moves index past the terminator.
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="index">where the string starts; afterwards where the next part starts</param>
        /// <param name="encoding">0 = ISO-8859-1, 1 = UTF-16 with byte order mark, 2 = UTF-16 big-endian, 3 = UTF-8</param>
        protected static string ReadString(byte[] data, ref int index, byte encoding)
        {
            int width = (encoding == 1 || encoding == 2) ? 2 : 1;
            int start = index;
            int end = index;
            while (end + width <= data.Length && (data[end] != 0 || data[end + width - 1] != 0))
            {
                end += width;
            }
            index = Math.Min(end + width, data.Length);

            switch (encoding)
            {
                case 1:
                    if (end - start >= 2 && data[start] == 0xFE && data[start + 1] == 0xFF)
                    {
                        return Encoding.BigEndianUnicode.GetString(data, start + 2, end - start - 2);
                    }
                    if (end - start >= 2 && data[start] == 0xFF && data[start + 1] == 0xFE)
                    {
                        start += 2;
                    }
                    return Encoding.Unicode.GetString(data, start, end - start);
                case 2:
                    return Encoding.BigEndianUnicode.GetString(data, start, end - start);
                case 3:
                    return Encoding.UTF8.GetString(data, start, end - start);
                default:
                    return Encoding.Latin1.GetString(data, start, end - start);
            }
        }

        #endregion
    }
}
