namespace Tormera.Devices.DataCollection.Properties
{
    /// <summary>
    /// Settings of the data collection devices.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        /// <summary>Whether the Sabre listeners log every piece of text they receive.</summary>
        public bool VerboseSabreSensorListenerLogging { get; set; }
    }
}
