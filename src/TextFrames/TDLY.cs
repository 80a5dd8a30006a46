namespace PELBEDOR.ID3Tag.TextFrames
{
    /// <summary>
    /// TDLY - Playlist delay (Frame)
    /// </summary>
    /// <remarks>
    /// The 'Playlist delay' defines the numbers of milliseconds of silence between every song in a playlist.
    /// 
    /// only ID3 v2.3.0
    /// </remarks>
    public class TDLY:TextFrame
    {
        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public TDLY() : base("TDLY", 0, 0, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TDLY(int size, ushort flags, byte[] data) : base("TDLY", size, flags, data)
        {
        }
        
        #endregion
        
        #region properties
        
        /// <summary>
        /// Bezeichnung des Frames
        /// </summary>
        /// <remarks>
        /// only ID3 v2.3.0
        /// </remarks>
        public override string Name
        {
            get
            {
                // Display label only; the identifier "TDLY" passed to the base constructor is what
                // marks the frame in the tag.
                return "Playlist delay";
            }
        }
        
        /// <summary>
        /// Typ des der im Frame enthaltenen Textdaten
        /// </summary>
        /// <remarks>
        /// only ID3 v2.3.0
        /// </remarks>
        public override TextFrameType FrameType
        {
            // This override applies to every instance, including ones built by the empty
            // constructor with no data.
            get
            {
                // The delay is a count of milliseconds, so the text is declared numerical; for
                // example "2000" would mean two seconds of silence between songs.
                return TextFrameType.NumericalString;
            }
        }
        
        #endregion
    }
}
