namespace Tormera.Devices.DataCollection.DataModel
{
    /// <summary>
    /// Denotes the On/Off state of the Sabre States
    /// </summary>
    public enum OnOffState
    {
        /// <summary>
        /// Sabre Zoom / Backlight has been turned off
        /// </summary>
        Off = 0x00,

        /// <summary>
        /// Sabre Zoom / Backlight has been turned on
        /// </summary>
        On = 0x01
    }
}
