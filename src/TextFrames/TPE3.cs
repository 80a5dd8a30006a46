namespace PELBEDOR.ID3Tag.TextFrames
{
    /// <summary>
    /// TPE3 - Conductor/performer refinement (Frame)
    /// </summary>
    /// <remarks>
    /// only ID3 v2.3.0
    /// </remarks>
    public class TPE3:TextFrame
    {
        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public TPE3() : base("TPE3", 0, 0, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TPE3(int size, ushort flags, byte[] data) : base("TPE3", size, flags, data)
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
                // Only the display label is shortened to "Conductor"; the frame identifier given
                // to the base stays "TPE3", so renaming here does not change what is read or
                // written.
                return "Conductor";
            }
        }
        
        #endregion
    }
}
