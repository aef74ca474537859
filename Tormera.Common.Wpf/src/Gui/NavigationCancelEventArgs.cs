/*
 * Holds the location being left and the one asked for, each also split at ':' into its elements;
 * setting Cancel stops the move.
 */
using System.ComponentModel;

namespace Tormera.Common.Gui
{
    /// <summary>A navigation about to happen; any add-in may cancel it.</summary>
    public class NavigationCancelEventArgs : CancelEventArgs
    {
        public NavigationCancelEventArgs(string currentLocation, string newLocation)
        {
            CurrentLocation = currentLocation ?? string.Empty;
            // Null is turned into the empty string first, so an element array always has at least
            // one entry: "" gives [""].
            CurrentLocationElements = CurrentLocation.Split(':');
            NewLocation = newLocation ?? string.Empty;
            NewLocationElements = NewLocation.Split(':');
        }

        public string CurrentLocation { get; }

        public string[] CurrentLocationElements { get; }

        public string NewLocation { get; }

        public string[] NewLocationElements { get; }
    }
}
