/*
 * Shows one site's device as property pages. Each new site makes the page factory supply matching
 * pages, which are given the site. Pages excluded from the site explorer are dropped when the view
 * model was built for that context, and the first remaining page is made current. Unsaved-change
 * checks, revert and forced rebuild run across all pages, and the site is shared with the device
 * command parameters.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Communications.Gui.Properties;

namespace Tormera.Communications.Gui.ViewModel
{
    public class IndividualDeviceViewModel : NotifyPropertyChangedBase, IIndividualDeviceViewModel
    {
        private readonly ILog _logger = LogExtensions.Log<System.Type>(typeof(IndividualDeviceViewModel));
        private readonly ISitePageFactory _pageFactory;

        private ISite _site;

        private IDevicePropertyPageController _currentPageController;

        /// <summary>
        /// Counts ForceRefresh calls since the last site change: two refreshes give 2, and a new
        /// site resets it to 0.
        /// </summary>
        internal int SiteRefreshCount { get; private set; }

        /// <summary>
        /// One null argument binds to the single-parameter ISite constructor rather than the one
        /// needing a default, so this resolves the factory from the container and starts in
        /// site-explorer context with no site.
        /// </summary>
        public IndividualDeviceViewModel() : this(null)
        {
            
        }

        public IndividualDeviceViewModel(ISitePageFactory pageFactory, DualProgressWithCancelViewModel mainProgress = null)
        {
            // Sets the process-wide WPF data-binding trace level so only critical binding messages
            // are reported.
            System.Diagnostics.PresentationTraceSources.DataBindingSource.Switch.Level = System.Diagnostics.SourceLevels.Critical;
            this._pageFactory = pageFactory;
            this.DeviceCommandParameters = new DeviceOperationCommandParameters
                                           {
                                               Progress = mainProgress ?? new DualProgressWithCancelViewModel()
                                           };

            this.PageControllers = new ObservableCollection<IDevicePropertyPageController>();

            // Site is still null here, so pages come for a null site and each receives null.
            this.PopulateApplicablePages(null);
        }

        /// <summary>
        /// A factory missing from the container leaves the page list empty.
        /// </summary>
        public IndividualDeviceViewModel(ISite site) : this(ObjectFactory.TryGetInstance<ISitePageFactory>(), site)
        {

        }

        internal IndividualDeviceViewModel(ISitePageFactory pageFactory, ISite site)
        {
            // Set before Site so the exclusion filter applies to the first population; the
            // collections used by the Site setter are created before it too.
            InSiteExplorerContext = true;
            this._pageFactory = pageFactory;

            this.DeviceCommandParameters = new DeviceOperationCommandParameters
                                           {
                                               Progress = new DualProgressWithCancelViewModel()
                                           };

            this.PageControllers = new ObservableCollection<IDevicePropertyPageController>();
            this.Site = site;
        }

        private void PopulateApplicablePages(ISite currentSite)
        {
            this.PageControllers.Clear();
            // Pages are requested for Site but given currentSite; every caller passes the current
            // Site.
            var controllers = _pageFactory?.GetPagesForSite(this.Site) ?? Array.Empty<IDevicePropertyPageController>();
            foreach (var controller in controllers)
            {
                if (this.InSiteExplorerContext && controller.ExcludeFromSiteExplorer)
                    continue;

                controller.Site = currentSite;
                if (controller.DataContext is ISiteTabViewModel tabViewModel)
                    tabViewModel.Site = currentSite;

                this.PageControllers.Add(controller);
            }

            this.CurrentPageController = this.PageControllers.FirstOrDefault();
            // Asks WPF's CommandManager to raise RequerySuggested so bound commands re-evaluate
            // whether they can execute against the new pages.
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        public ObservableCollection<IDevicePropertyPageController> PageControllers { get; }

        public ISite Site
        {
            get => _site;
            set
            {
                // Only a real change rebuilds pages; reassigning the same site does not, whereas
                // ForceRefresh does.
                if (this.SetField(ref _site, value))
                {
                    this.DeviceCommandParameters.Site = value;
                    this.PopulateApplicablePages(this._site);
                    OnPropertyChanged(nameof(this.Device));
                    OnPropertyChanged(nameof(this.LastSuccessfulConnectionMessage));
                    this.SiteRefreshCount = 0;
                }
            }
        }

        public IDevice Device => this._site?.Device;

        public IDevicePropertyPageController CurrentPageController
        {
            get => _currentPageController;
            set
            {
                // CurrentPageDataContext is derived from the current page, so its change is
                // announced with it.
                if(SetField(ref _currentPageController, value))
                    OnPropertyChanged(nameof(CurrentPageDataContext));
            }
        }

        public object CurrentPageDataContext => _currentPageController?.DataContext;

        public ICommand Stop { get; }

        public string LastSuccessfulConnectionMessage
        {
            get
            {
                var device = this._site?.Device;
                // DateTime.MinValue marks a device that never connected; a missing site or device
                // also yields the never-connected text.
                return (device is not null && device.LastConnected != DateTime.MinValue)
                          ? string.Format(CultureInfo.CurrentCulture,
                                          GuiDisplayDevicesText.LastConnected,
                                          device.LastConnected.ToLocalTime())
                          : Resources.NeverSuccessfullyConnected;
            }
        }

        public DeviceOperationCommandParameters DeviceCommandParameters { get; }

        public bool HasUncommittedChanges()
        {
            return this.PageControllers.Any(p => p.HasChanges.Value);
        }

        public void RevertAllPageChanges()
        {
            foreach (var deviceProperties in this.PageControllers)
            {
                deviceProperties.Revert();
            }
        }

        /// <summary>
        /// Rebuilds pages even for an unchanged site, which also resets the current page to the
        /// first one.
        /// </summary>
        public void ForceRefresh()
        {
            this.PopulateApplicablePages(this._site);
            SiteRefreshCount++;
        }

        public bool InSiteExplorerContext { get; }
    }

    

}
