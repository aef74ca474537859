/*
 * Holds the remote-file tab used by the site explorer and keeps it pointed at the chosen site. The
 * constructor creates that tab with mark, unmark, delete and close operations enabled. Setting
 * Site forwards the same site to the tab.
 */
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel.Konsultor16;
using Tormera.Devices.DataCollectionGui.ViewModel.Primex;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class SiteExplorerFileViewModel : NotifyPropertyChangedBase
    {
        private readonly IPropertyService _propertyService;
        private RemoteFileTabViewModel _remoteFileViewModel;
        private ISite _site;

        public int TotalSites { get; set; }

        public int TotalSelectedSites { get; set; }

        public ISite Site
        {
            get => _site;
            set
            {                
                // The site is handed straight to CurrentViewModel, so CurrentViewModel must not be
                // null when Site is set. No change event is raised for Site itself.
                _site = value;
                CurrentViewModel.Site = _site;
            }
        }

        public RemoteFileTabViewModel CurrentViewModel
        {
            get => _remoteFileViewModel;
            set
            {
                SetField(ref _remoteFileViewModel, value);
            }
        }

        public SiteExplorerFileViewModel(IPropertyService propertyService)
        {
            _propertyService = propertyService;
            CurrentViewModel = new RemoteFileTabViewModel(
                    propertyService, 
                SupportedContextOperation.Mark | 
                    SupportedContextOperation.Unmark | 
                    SupportedContextOperation.Delete |
                    SupportedContextOperation.Close);
        }
    }
}
