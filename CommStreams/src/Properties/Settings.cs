/*
 * Application settings of the communications assembly.
 */
namespace Tormera.Communications.Properties
{
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        /// <summary>
        /// Whether CircularBufferStream logs its contents as they move; off unless set.
        /// </summary>
        public bool CircularBufferStreamDump { get; set; }
    }
}
