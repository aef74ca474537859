namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>
    /// Where the front end is, and where it is asked to go: setting PendingLocation makes the
    /// front end navigate there (see GuiAddInSubjectWpfShim).
    /// </summary>
    public class NavigationViewModel : NotifyPropertyChangedBase
    {
        private string _pendingLocation;
        private string _currentLocation;

        public string PendingLocation
        {
            get => _pendingLocation;
            set => SetField(ref _pendingLocation, value);
        }

        public string CurrentLocation
        {
            get => _currentLocation;
            set => SetField(ref _currentLocation, value);
        }
    }
}
