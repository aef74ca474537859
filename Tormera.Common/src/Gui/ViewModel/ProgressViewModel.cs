using System.ComponentModel;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>
    /// The progress of one operation, shown to the user.
    /// (Smallest working form, written by the start-up layer for IDataMigrationContext; the GUI
    /// area owns this namespace.)
    /// </summary>
    public class ProgressViewModel : INotifyPropertyChanged
    {
        private string _description;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Description
        {
            get => _description;
            set
            {
                if (_description != value)
                {
                    _description = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Description)));
                }
            }
        }
    }
}
