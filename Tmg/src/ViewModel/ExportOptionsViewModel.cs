/*
 * Reads the export period and output folder from stored properties once, in the constructor, and
 * exposes them for binding. Alongside them are a folder browser and a shared list of period
 * choices. The browser is seeded with the stored folder, relative to the standard exports folder.
 * Nothing in this class writes the values back to the property service.
 */
using System.Collections.ObjectModel;

using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;

namespace Tmg.ViewModel
{
    public class ExportOptionsViewModel : NotifyPropertyChangedBase
    {
        private TmgExportPeriod _exportPeriodCurrent;

        private string _folder;

        public ExportOptionsViewModel(IPropertyService properties)
        {
            ExportPeriodCurrent = properties.GetValue<TmgExportPeriod>("Tmg2013.ExportPeriod");

            Folder = properties.GetValue<string>("Tmg2013.OutputTo");

            // RelativePath copies Folder's value at construction. Later changes to Folder do not
            // update it through any code shown here.
            DestinationFolder = new BrowsableFolderViewModel
            {
                RelativePathBaseFolder = StandardFolder.Exports,
                RelativePath = Folder,
                FolderMustExist = true,
                ShowNewFolderButton = true,
            };
        }

        public TmgExportPeriod ExportPeriodCurrent
        {
            get { return _exportPeriodCurrent; }
            set
            {
                if (SetField(ref _exportPeriodCurrent, value))
                {
                    OnPropertyChanged();
                }
            }
        }

        public string Folder
        {
            get { return _folder; }
            set
            {
                if (SetField(ref _folder, value))
                {
                    OnPropertyChanged();
                }
            }
        }

        public BrowsableFolderViewModel DestinationFolder { get; }

        /// <summary>
        /// Static, so the option list is built once from the enum and shared by every instance.
        /// </summary>
        public static ObservableCollection<ListOption<TmgExportPeriod>> ExportPeriodsList { get; } =
            OptionSet.BuildFromEnumeration<TmgExportPeriod, TmgExportPeriod>(Properties.Resources.ResourceManager).ItemsSource;
    }
}
