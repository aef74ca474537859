/*
 * Drives the site explorer screen: it sets the screen as the main area, fills it through an
 * asynchronous populate command, and selects a site from the navigation location. Location parts
 * are split on colons: "<SiteExplorer>" shows the list, and "<SiteExplorer>:<id>:<view>" selects
 * one site by its device detail id. A five-second timer, two device commands and application
 * signals all funnel into one refresh method, which skips work while a population is running.
 * Leaving the screen while the selected site's device is connected asks the user to close the link
 * or stay.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Extensions.Logging;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Core;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui
{
    internal class SiteExplorerAddIn : GuiAddInObserverBase
    {
        private readonly ILogger _logger = Core.Logging.GetLogger(typeof(SiteExplorerAddIn));
        private readonly WpfAsyncCommandBase<SiteExplorerViewModel> _populateViewCommand;
        private readonly IShowCustomQueryCommand _showCustomQuery;
        /// <summary>
        /// Captures the number in locations shaped
        /// "&lt;SiteExplorer&gt;:&lt;digits&gt;:&lt;anything&gt;", ignoring case. For example,
        /// "Site Explorer:12:Settings" yields 12, which is compared with a site's device detail id.
        /// </summary>
        private readonly Regex activeSiteRegex = new Regex(
            $@"^{Resources.SiteExplorer}:(\d+):.*$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Set by every refresh attempt, even a skipped one. A three-part location seen before any
        /// refresh, as at startup, triggers one refresh before the site is selected.
        /// </summary>
        private bool SiteExplorerRefreshed { get; set; }

        private readonly SiteExplorerViewModel _siteExplorerViewModel;

        public SiteExplorerAddIn(
            WpfAsyncCommandBase<SiteExplorerViewModel> populateViewCommand,
            DualProgressWithCancelViewModel mainProgress,
            IPropertyService propertyService,
            CurrentFirmwareDetails currentFirmwareDetails,
            IShowCustomQueryCommand showCustomQuery,
            ITimeUpdate timeUpdate,
            IApplicationSignalSource applicationSignalSource,
            IDialogService dialogService)
        {
            _populateViewCommand = populateViewCommand;
            _showCustomQuery = showCustomQuery;
            _siteExplorerViewModel = new SiteExplorerViewModel(mainProgress, propertyService, dialogService);
            // Firmware details are read from the product-version folder and handed to
            // SiteDataViewModel before any site data is shown.
            currentFirmwareDetails.InitializeFromFolder(StandardFolderLookup.GetApplicationFolderLookup().GetStandardFolderPath(StandardFolder.ProductNameVersion));
            SiteDataViewModel.UpdateCurrentFirmwareVersions(currentFirmwareDetails);
            // Both device commands and the five-second timer use the same handler, so a refresh
            // already in progress is never started twice.
            DeviceCommands.AddConfiguredDevice.SiteExplorerChangesApplied += RefreshObjectsIfRequeryIsNeeded;
            DeviceCommands.RetrieveDeviceConfigurationCommand.SiteExplorerChangesApplied += RefreshObjectsIfRequeryIsNeeded;

            SetName(Resources.SiteExplorer);
            SetVersionFromObject(this);
            LoadOrder = 1;
            SiteExplorerRefreshed = false;
            timeUpdate.FiveSeconds += RefreshObjectsIfRequeryIsNeeded;
            // A change to connection parameters releases and reselects the site, saved site
            // changes update its list entry in place, and deleted sites clear the list and
            // repopulate it.
            applicationSignalSource.SubscribeToSignal<Site>(
                DataCollectionGuiSignals.SiteConnectionParametersChanged,
                ReleaseCurrentSiteIfParametersChanged);
            applicationSignalSource.SubscribeToSignal<Site>(CommunicationsSignals.SiteChangesPersisted, UpdateSelectableSiteViewModel);
            applicationSignalSource.SubscribeToSignal<object>(DataCollectionGuiSignals.SitesDeleted, TriggerRefreshToSynchronizeProblemCounts);
        }

        /// <summary>
        /// If a population is already running, the refresh is skipped, and the list stays cleared
        /// until the next refresh fills it.
        /// </summary>
        private void TriggerRefreshToSynchronizeProblemCounts(object _)
        {
            _siteExplorerViewModel.SitesSelectable.Clear();
            RefreshObjectsIfRequeryIsNeeded(this, EventArgs.Empty);
        }

        /// <summary>
        /// Acts only when some site is selected, but matches the changed site by Id among all
        /// sites, not only the selected one. The site is deselected, its full device is released
        /// and the list is refreshed. If the current location names this site's device detail id,
        /// the site is selected again by its device detail id.
        /// </summary>
        private void ReleaseCurrentSiteIfParametersChanged(Site site)
        {
            if (_siteExplorerViewModel.CurrentSelectedSite != null)
            {
                _logger.LogDebug("Updating the currently selected site.");
                var siteMatch = _siteExplorerViewModel.SitesSelectable.AllSites.FirstOrDefault(p => p.Item.Site.Id == site.Id);
                if (siteMatch != null)
                {
                    siteMatch.Selected = false;
                    siteMatch.Item.Site.ReleaseFullDevice();
                    RefreshObjectsIfRequeryIsNeeded(this, EventArgs.Empty);
                    var match = activeSiteRegex.Match(CurrentLocation);
                    if (match.Success && int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) == siteMatch.Item.Site.DeviceDetail.Id)
                    {
                        SelectOrReselectSite(site.DeviceDetail.Id);
                    }
                }
            }
        }

        protected override void PerformSpecificRegistration()
        {
            ToolDetails toolDetails;
            // The tool button navigates to the bare site explorer location, which takes the
            // one-part path in NavigatedTo.
            AddToolHelper(toolDetails = new ToolDetails(
                Resources.SiteExplorer,
                Resources.SiteExplorer,
                Resources.SiteExplorerImage,
                new WpfUiRelayCommand(
                    Resources.SiteExplorer,
                    Resources.SiteExplorer_Tooltip,
                    o => Manager.NavigateTo(Resources.SiteExplorer))));
        }

        protected override void NavigatedTo(
            object sender,
            NavigationEventArgs e)
        {
            // Only the first location part is compared. Its case is ignored, so "site
            // explorer:5:x" also counts.
            bool navigateToSiteExplorer = string.Equals(Resources.SiteExplorer, e.LocationElements[0], StringComparison.OrdinalIgnoreCase);
            _logger.LogDebug("Navigated to {Location}.", e.Location);

            if (navigateToSiteExplorer)
            {
                FrontEndViewModel.MainAreaDataContext = _siteExplorerViewModel;
                switch (e.LocationElements.Length)
                {
                    case 1:
                        // Runs the population on the thread pool and blocks until it finishes, so
                        // the presentation below sees loaded sites. Nothing is fetched when a site
                        // is already selected.
                        Task.Run(async () =>
                        {
                            if (_siteExplorerViewModel.CurrentSelectedSite == null)
                            {
                                await _populateViewCommand.ExecuteAsync(_siteExplorerViewModel);
                            }
                        }).Wait();

                        _siteExplorerViewModel.SetCurrentViewToApplicableSitePresentation();
                        _siteExplorerViewModel.AddDeviceBtnEnabled = true;
                        break;
                    // Any location length other than 1 or 3 only sets the data context.
                    case 3:
                        // NOTE: This can happen on startup. The pending location is set from recent values and site info might not be populated yet.
                        if (!SiteExplorerRefreshed)
                        {
                            RefreshObjectsIfRequeryIsNeeded(this, EventArgs.Empty);
                        }

                        // Parsed with the current culture. A non-numeric second part leaves the
                        // selection unchanged.
                        if (int.TryParse(e.LocationElements[1], NumberStyles.Integer, CultureInfo.CurrentCulture, out var deviceDetailId))
                        {
                            SelectOrReselectSite(deviceDetailId);

                            // If the site is not found, go back to site explorer if this is a pending navigation (likely on startup)
                            if (_siteExplorerViewModel.CurrentSelectedSite == null)
                            {
                                FrontEndViewModel.Navigation.PendingLocation = Resources.SiteExplorer;
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// If the same site is already selected, it is not selected again; its full device is
        /// released only when loaded and not connected, so a live connection is kept. Otherwise the
        /// site with that device detail id is selected. When the location ends with
        /// "&lt;id&gt;:&lt;Settings&gt;", for example "Site Explorer:7:Settings" for id 7, the
        /// current view becomes the individual device view for that site.
        /// </summary>
        private void SelectOrReselectSite(int deviceDetailId)
        {
            if (_siteExplorerViewModel.CurrentSelectedSite != null)
            {
                var currentSite = _siteExplorerViewModel.CurrentSelectedSite.Site;
                if (currentSite.DeviceDetail.Id == deviceDetailId)
                {
                    if (currentSite.HasFullDevice && currentSite.Device.CurrentConnectionContext == null)
                    {
                        currentSite.ReleaseFullDevice();
                    }
                }
                else
                {
                    _siteExplorerViewModel.SelectSingleSiteWithDeviceDetailId(deviceDetailId);
                }
            }
            else
            {
                _siteExplorerViewModel.SelectSingleSiteWithDeviceDetailId(deviceDetailId);
            }

            if (_siteExplorerViewModel.CurrentSelectedSite != null)
            {
                var currentSite = _siteExplorerViewModel.CurrentSelectedSite.Site;

                if (CurrentLocation.EndsWith(
                    $"{deviceDetailId}:{Resources.Settings}",
                    StringComparison.OrdinalIgnoreCase))
                {
                    _siteExplorerViewModel.CurrentViewModel = new IndividualDeviceViewModel(currentSite);
                }
            }
        }

        public override bool IsValidForProduct(string productName)
        {
            return true;
        }

        protected override void BeforeNavigateTo(object sender, NavigationCancelEventArgs e)
        {
            // Leaving means the current first part is the site explorer and the new location does
            // not contain its name anywhere. Contains is case-sensitive, unlike the first check.
            var navigatingFromSiteExplorer = e.CurrentLocationElements.Length >= 1
                                             && string.Equals(
                                                 e.CurrentLocationElements[0],
                                                 Resources.SiteExplorer,
                                                 StringComparison.OrdinalIgnoreCase)
                                             && !e.NewLocation.Contains(Resources.SiteExplorer);
            
            if (!navigatingFromSiteExplorer)
            {
                return;
            }

            if (_siteExplorerViewModel.CurrentSelectedSite != null)
            {
                if (_siteExplorerViewModel.CurrentSelectedSite.Site.Device.CurrentConnectionContext != null)
                {
                    // Yes closes the connection and lets navigation continue; No cancels the
                    // navigation and keeps the user on the site.
                    if (_showCustomQuery.ShowMessageBox(
                            Resources.CurrentlyConnected,
                            Resources.CurrentlyConnectedCaption,
                            MessageBoxButton.YesNo,
                            MessageBoxImage.Warning)
                        == MessageBoxResult.Yes)
                    {
                        DeviceCommands.CloseConnection.Execute(_siteExplorerViewModel);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The flag is set before the busy check, so a skipped refresh still counts as refreshed. A
        /// slow population only logs a warning when the wait of 10 runs out; it is not cancelled.
        /// </summary>
        private void RefreshObjectsIfRequeryIsNeeded(object sender, EventArgs e)
        {
            SiteExplorerRefreshed = true;
            if (!_populateViewCommand.CurrentlyExecuting)
            {
                _populateViewCommand.Execute(_siteExplorerViewModel);
                if (!_populateViewCommand.WaitForExecutionToComplete(10))
                {
                    _logger.LogWarning("Updating the Site Explorer details is taking longer than expected.");
                }
            }
        }

        /// <summary>
        /// Copies saved details into the matching list entry by Id. Sites not in the list are
        /// ignored.
        /// </summary>
        private void UpdateSelectableSiteViewModel(Site site)
        {
            var existing =
                _siteExplorerViewModel.SitesSelectable.AllSites.FirstOrDefault(p => p.Item.Site.Id == site.Id);
            existing?.Item.UpdateDetailsFrom(site);
        }
    }
}
