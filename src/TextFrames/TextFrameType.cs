namespace PELBEDOR.ID3Tag.TextFrames
{
    /// <summary>
    /// Kind of the text that a text frame holds.
    /// </summary>
    public enum TextFrameType
    {
        /// <summary>
        /// Free text
        /// </summary>
        Text,

        /// <summary>
        /// Digits only
        /// </summary>
        NumericalString,

        /// <summary>
        /// Time as four digits, hours and minutes
        /// </summary>
        HHMM,

        /// <summary>
        /// Position within a set, such as "1/2"
        /// </summary>
        PositionOfSet,

        /// <summary>
        /// Chosen from a list of types, or free text
        /// </summary>
        TypeOfTypesEditable
    }
}
