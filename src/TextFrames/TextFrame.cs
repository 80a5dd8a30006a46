namespace PELBEDOR.ID3Tag.TextFrames
{
    /// <summary>
    /// Abstract base of the text frames: one encoding byte followed by the text.
    /// </summary>
    public abstract class TextFrame : Frame
    {
        #region Fields

        private string text;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor; decodes the text from the data, or sets "" when there is none.
        /// </summary>
        /// <param name="frameID">four-letter frame ID</param>
        /// <param name="size">size of data</param>
        /// <param name="flags">flags</param>
        /// <param name="data">data</param>
        protected TextFrame(string frameID, int size, ushort flags, byte[] data)
            : base(frameID, size, flags)
        {
            text = "";
            if (data != null && data.Length > 0)
            {
                int index = 1;
                text = ReadString(data, ref index, data[0]);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Text of the frame
        /// </summary>
        public virtual string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Kind of the text that the frame holds
        /// </summary>
        public virtual TextFrameType FrameType
        {
            get { return TextFrameType.Text; }
        }

        #endregion
    }
}
