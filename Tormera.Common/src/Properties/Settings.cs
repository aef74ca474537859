namespace Tormera.Common.Properties
{
    /// <summary>
    /// Settings shared by the suite's text outputs.
    /// </summary>
    public sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        /// <summary>Date format of the dates written into text dumps.</summary>
        public string DateFormat { get; set; } = "dd/MM/yyyy";
    }
}
