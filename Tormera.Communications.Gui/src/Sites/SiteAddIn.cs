/*
 * Adds the Sites area to the GUI shell. On registration it adds a toolbar entry, unless the legacy
 * sites interface is hidden, and a device menu holding the manual-add command. On navigation it
 * shows either one site in the shared individual-device view model or the list of all sites, whose
 * view model is created on the first list visit and reused afterwards. Leaving a specific site
 * path is guarded by AllowNavigateAway, which asks about unsaved edits and open connections. A
 * supplied import notifier refreshes the list and counts completed imports.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Devices.DataCollection.Common;
using StructureMap;
using static Tormera.Communications.ChannelState;

namespace Tormera.Communications.Gui.Sites
{
    internal class SiteAddIn : GuiAddInObserverBase, IStatusProvider, IProgressProvider
    {
        private readonly IIndividualDeviceViewModel _individualDeviceViewModel;
        private readonly ISiteRepository _siteRepository;
        private readonly IShowCustomQueryCommand _showCustomQuery;
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
        private AllSitesViewModel _allSitesViewModel;
        private readonly IPropertyService _propertyService;

        /// <summary>
        /// Counts ImportComplete events received, and goes up whether or not a list refresh
        /// happened.
        /// </summary>
        public int ImportsCounter { get; set; }

        public SiteAddIn(IShowCustomQueryCommand showCustomQueryCommand, IExclusiveCommunicationTaskRunner exclusiveCommunication, IIndividualDeviceViewModel individualDeviceViewModel, ISiteRepository siteRepository, IPropertyService propertyService, IImportNotifier importNotifier)
        {
            ImportsCounter = 0;
            // With a null notifier, imports neither refresh the list nor change the counter.
            if (importNotifier != null)
            {
                importNotifier.ImportComplete += CheckIfDataWasImported;
            }
            // Item name
            SetName(Resources.Sites);
            SetVersionFromObject(this);
            LoadOrder = 2;

            _individualDeviceViewModel = individualDeviceViewModel;
            _siteRepository = siteRepository;
            _showCustomQuery = showCustomQueryCommand;
            _exclusiveCommunication = exclusiveCommunication;
            _propertyService = propertyService;
        }

        private void CheckIfDataWasImported(object sender, EventArgs e)
        {
            // Before the first visit to the site list there is no view model to refresh, so only
            // the counter changes.
            if (_allSitesViewModel != null)
            {
                CommunicationCommands.RefreshSiteList.Execute(_allSitesViewModel);
            }

            ImportsCounter++;
        }

        protected override void PerformSpecificRegistration()
        {
            // With the flag set, only the menu is added; NavigatedTo also returns early under the
            // same flag.
            if (!ExperimentalFeatureFlags.Current.HideLegacySitesInterface)
            {
                // Add side tool bar to launch this component
                ToolDetails toolbardef = new ToolDetails(Resources.Site, Resources.SitesCaption, Resources.device_ADR, new WpfUiRelayCommand(Resources.SitesCaption, Resources.Sites_Tooltip,
                    o => { Manager.NavigateTo(Resources.Site); }));
                AddToolHelper(toolbardef);
            }

            // Add menu
            MenuDetails deviceTopMenu = new MenuDetails("device", Resources.device);
            Manager.AddMenu(deviceTopMenu);

            deviceTopMenu.AddChild(new MenuDetails("device_add", CommunicationCommands.ManuallyAddNewSite));

        }

        protected override void PerformSpecificDeregistration()
        {
            RemoveAllMyTools();
        }

        /// <summary>
        /// Only a location of two or more elements whose first matches Site, ignoring case,
        /// triggers the check. Example: leaving Site/Pump1 for any location, even another site, may
        /// prompt, while leaving Site or another area never does.
        /// </summary>
        protected override void BeforeNavigateTo(object sender, NavigationCancelEventArgs e)
        {
            // If it isn't a sites path we don't care
            string[] locations = e.CurrentLocationElements;
            if (locations.Length < 1 || !string.Equals(locations[0], Resources.Site, StringComparison.OrdinalIgnoreCase))
                return;

            if (e.CurrentLocationElements.Length == 1 && string.Equals(e.CurrentLocationElements[0], Resources.Site, StringComparison.OrdinalIgnoreCase))
                return;

            if (!AllowNavigateAway())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Picks the main-area content from the new location: Site/&lt;name&gt; shows that site,
        /// and a bare Site location or an unknown name shows the list.
        /// </summary>
        protected override void NavigatedTo(object sender, NavigationEventArgs e)
        {
            if (ExperimentalFeatureFlags.Current.HideLegacySitesInterface)
                return;

            string[] locations = e.LocationElements;
            if (locations.GetLength(0) > 0)
            {
                // This match is ordinal and case-sensitive, unlike BeforeNavigateTo, and a
                // non-site location deselects the first toolbar entry.
                bool selected = string.Equals(Resources.Site, e.LocationElements[0], StringComparison.Ordinal);
                Tools.GetFirstTool().Selected = selected;

                if (selected)
                {
                    ISite selectedSite = null;
                    if (locations.GetLength(0) > 1)
                    {
                        selectedSite = _siteRepository.GetSiteByName(locations[1]);
                    }

                    if(selectedSite != null)
                    {
                        _individualDeviceViewModel.Site = selectedSite;

                        FrontEndViewModel.MainAreaDataContext = _individualDeviceViewModel;

                        // A missing device detail counts as channel id 0, so it is invalid.
                        // Example: ChannelIdV2 5 gives true; a null DeviceDetail gives false.
                        _exclusiveCommunication.ChannelValid = (selectedSite.DeviceDetail?.ChannelIdV2 ?? 0) != 0;
                    }
                    else
                    {
                        _exclusiveCommunication.ChannelValid = false;

                        bool refreshSiteList = true;

                        // TryGetInstance gives null when no command with that name is registered,
                        // and the view model is built with that value.
                        if (_allSitesViewModel == null)
                        {
                            _allSitesViewModel = new AllSitesViewModel(FrontEndViewModel.ProgressAndStatus,
                                ObjectFactory.TryGetInstance<IWpfUiCommand>("Devices.AddConfigured"),
                                _propertyService);
                            refreshSiteList = true;
                        }

                        FrontEndViewModel.MainAreaDataContext = _allSitesViewModel;

                        if (refreshSiteList)
                        {
                            // The list is refreshed on every visit to it, not only on creation.
                            CommunicationCommands.RefreshSiteList.Execute(_allSitesViewModel);
                        }

                        // Going back to the list drops the cached connection helper for the
                        // previously shown site's device before the view model's site is cleared.
                        IDevice oldSiteDevice = _individualDeviceViewModel.Site?.Device;

                        if(oldSiteDevice != null)
                            DeviceConnectionHelper.RemoveCachedHelperFor(oldSiteDevice);

                        _individualDeviceViewModel.Site = null;
                    }
                }
            }
        }

        /// <summary>
        /// The add-in is valid only for the two listed product names, matched exactly and
        /// case-sensitively.
        /// </summary>
        private static readonly string[] SupportedProducts = new[] { "Viper", "Vision" };
        public override bool IsValidForProduct(string productName)
        {
            return SupportedProducts.Contains(productName);
        }



        public event EventHandler<StatusEventArgs> OnStatusUpdate;

        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        /// <summary>
        /// Asks up to two questions in order. Unsaved changes come first; answering No stops there
        /// and returns false. Then, if the device is not Closed, Yes aborts any running exclusive
        /// task and closes the device, while No returns false. With no unsaved changes and no open
        /// device it returns true without asking.
        /// </summary>
        public bool AllowNavigateAway()
        {
            bool allowNavigateAway = true;

            if (_individualDeviceViewModel.HasUncommittedChanges())
            {
                allowNavigateAway = _showCustomQuery.ShowMessageBox(Devices.GuiDisplayDevicesText.UnsavedDeviceChanges,
                    Resources.UnsavedChangesCaption, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
            }

            if (allowNavigateAway)
            {
                IDevice device = _individualDeviceViewModel.Device;
                if (device != null && device.ConnectionState != Closed)
                {
                    if (_showCustomQuery.ShowMessageBox(Devices.GuiDisplayDevicesText.CurrentlyConnected,
                        Devices.GuiDisplayDevicesText.CurrentlyConnectedCaption, MessageBoxButton.YesNo,
                        MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        // The running task is asked to abort before the device is closed under it.
                        _exclusiveCommunication.RunningTask?.RequestAbort();
                        device.Close();
                    }
                    else
                    {
                        allowNavigateAway = false;
                    }
                }
            }

            return allowNavigateAway;

        }
    }
}
