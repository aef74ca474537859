using System;

namespace Tormera.Common.Gui
{
    /// <summary>A navigation that has happened: the location's parts, split at ':' ("Site Explorer:12:Settings").</summary>
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(string location)
        {
            Location = location ?? string.Empty;
            LocationElements = Location.Split(':');
        }

        public string Location { get; }

        public string[] LocationElements { get; }
    }
}
