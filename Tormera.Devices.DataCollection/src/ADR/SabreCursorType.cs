namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Cursor object type on the sabre device display
    /// </summary>
    public enum SabreCursorType
    {
        /// <summary>
        /// Normal: always displayed
        /// </summary>
        Normal = 0x00,

        /// <summary>
        /// Inverse: always displayed
        /// </summary>
        Inverse = 0x05,

        /// <summary>
        /// Normal: blinking
        /// </summary>
        NormalBlinking = 0x08,

        /// <summary>
        /// Inverse: blinking
        /// </summary>
        InverseBlinking = 0x0D,

        /// <summary>
        /// Bold: always displayed
        /// </summary>
        Bold = 0x07,

        /// <summary>
        /// Bold: blinking
        /// </summary>
        BoldBlinking = 0x0F
    }
}
