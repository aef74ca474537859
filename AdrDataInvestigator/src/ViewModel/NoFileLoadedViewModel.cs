/*
 * Placeholder file view model used until a file is loaded; it ignores unit changes.
 */
using System.Windows;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
    public class NoFileLoadedViewModel : IDataFileViewModel
    {
        public NoFileLoadedViewModel()
        {
        }

        public NoFileLoadedViewModel(string filename)
        {
            Filename = filename ?? string.Empty;
        }

        public string Filename { get; }

        /// <summary>
        /// The parameterless constructor leaves Filename null, which counts as empty, so the label
        /// is collapsed.
        /// </summary>
        public Visibility FilenameVisibility => string.IsNullOrEmpty(Filename) ? Visibility.Collapsed : Visibility.Visible;

        public void UpdateAfterUnitChange() {}
    }
}
