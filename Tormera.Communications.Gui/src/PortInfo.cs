/*
 * A port a new channel can be made on: its name (e.g. "Com 3" or "Modem on Com 3") and the
 * settings of a channel on it.
 */
namespace Tormera.Communications.Gui
{
    public class PortInfo
    {
        public PortInfo(string name, string settings)
        {
            Name = name;
            Settings = settings;
        }

        public string Name { get; }

        public string Settings { get; }
    }
}
