namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Lookup direction code.
    /// </summary>
    public interface IDirectionCodeLookup
    {
        /// <summary>
        /// Gets the standard direction code.
        /// </summary>
        string GetDirectionCode();

        /// <summary>
        /// Gets or sets the numeric direction.
        /// </summary>
        int Direction { get; set; }
    }
}
