namespace PELBEDOR.ID3Tag.URLFrames
{
    /// <summary>
    /// Abstract base of the URL frames: the URL in ISO-8859-1, with no encoding byte.
    /// </summary>
    public abstract class URLFrame : Frame
    {
        #region Fields

        private string url;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor; reads the URL from the data, or sets "" when there is none.
        /// </summary>
        /// <param name="frameID">four-letter frame ID</param>
        /// <param name="size">size of data</param>
        /// <param name="flags">flags</param>
        /// <param name="data">data</param>
        protected URLFrame(string frameID, int size, ushort flags, byte[] data)
            : base(frameID, size, flags)
        {
            url = "";
            if (data != null)
            {
                int index = 0;
                url = ReadString(data, ref index, 0);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// URL of the frame
        /// </summary>
        public virtual string URL
        {
            get { return url; }
            set { url = value; }
        }

        #endregion
    }
}
