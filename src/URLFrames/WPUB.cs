namespace PELBEDOR.ID3Tag.URLFrames
{
	/// <summary>
	/// Enthält eine URL zur Homepage des Publishers des entsprechenden Albums
	/// </summary>
    /// <remarks>
    /// only ID3 v2.3.0
    /// </remarks>
	public class WPUB:URLFrame
	{
		#region constructors

        //empty constructor
        /// <summary>
        /// empty constructor
        /// </summary>
        /// <remarks>
        /// Parameters will be set to default
        /// </remarks>
        public WPUB() : base("WPUB", 0, 0, null)
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="size">size of data</param>
        /// <param name="flags">flags</param>
        /// <param name="data">data</param>
        public WPUB(int size, ushort flags, byte[] data)
            : base("WPUB", size, flags, data)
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
			// The same label is returned for both constructors, whatever size, flags or data were
			// given.
			get
			{
                // This is the readable label for the frame; the four-letter identifier passed to
                // the base constructor stays "WPUB" and is what identifies the frame in the tag.
                return "Publishers official webpage";
			}
		}
		#endregion
	}
}
