using System.Collections.ObjectModel;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>
    /// What the main window shows: its title, menus and tools, the view model of the main area
    /// (shown through the data template registered for its type), the progress bars and the
    /// navigation.
    /// </summary>
    public class FrontEndViewModel : NotifyPropertyChangedBase
    {
        private string _title;
        private object _mainAreaDataContext;

        public string Title
        {
            get => _title;
            set => SetField(ref _title, value);
        }

        public object MainAreaDataContext
        {
            get => _mainAreaDataContext;
            set => SetField(ref _mainAreaDataContext, value);
        }

        public DualProgressWithCancelViewModel ProgressAndStatus { get; } = new DualProgressWithCancelViewModel();

        public NavigationViewModel Navigation { get; } = new NavigationViewModel();

        public ObservableCollection<IMenuDetails> Menus { get; } = new ObservableCollection<IMenuDetails>();

        public ObservableCollection<ToolDetails> Tools { get; } = new ObservableCollection<ToolDetails>();
    }
}
