/*
 * Drives the site explorer. It owns the SelectableSites collection and watches its available and
 * selected items to keep the counts and the current site in step. It switches CurrentViewModel
 * between a status view and a grid view according to SitePresentation, deactivating the old view
 * and activating the new one. Selecting a single site pushes that site into both command parameter
 * objects and drops the cached remote file tab, which is rebuilt on demand with file operations
 * chosen by device type. Two extension methods select sites by device detail ID or by device type.
 */
using System.Collections.Specialized;
using System.Windows;
using Tormera.Communications;
using Tormera.Communications.Commands;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Common.WPF.Commands;
using Tormera.Common.WPF.Interfaces;
using Tormera.Common.WPF.ViewModel;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using IPropertyService = Tormera.Common.Services.IPropertyService;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SiteExplorerViewModel : NotifyPropertyChangedBase
{
    public PieChartSource<CommunicationStateCount> CommunicationStateData { get; }
    public PieChartSource<DeviceProblemCount> DeviceStateData { get; }

    private SiteDataViewModel _site;
    private object _currentViewModel;
    private IDeviceViewModel _deviceViewModel;
    private RemoteFileTabViewModel _remoteFileTabViewModel;
    private VehicleMonitorViewModel _vehicleMonitorViewModel;
    private bool _isAddDeviceEnabled;
    private bool _isDeleteBtnEnabled;
    private bool _connectionOpen;
    private readonly IPropertyService _propertyService;
    private bool _filtersActive;
    private SitePresentation _sitePresentation;

    public ShowColumnSelectorCommand ColumnSelectionCommand { get; }

    private DeviceTimeCommandParameters _timeParameters = new DeviceTimeCommandParameters();

    public SelectableSites SitesSelectable { get; } = new SelectableSites();

    public bool AddDeviceBtnEnabled
    {
        get { return _isAddDeviceEnabled; }
        set { SetField(ref _isAddDeviceEnabled, value); }
    }

    /// <summary>
    /// Read straight from the collection; the change notification comes from
    /// OnSitesAvailableItemsCollectionChanged, not from a setter.
    /// </summary>
    public int TotalSites
    {
        get { return SitesSelectable.AvailableItems.Count; }
    }

    public SiteDataViewModel CurrentSelectedSite
    {
        get { return _site; }

        // Acts only when the value actually changes. Both parameter objects get the new site, or
        // null when the selection is cleared, and the cached remote tab is dropped so the next
        // read of RemoteFileTabViewModel builds one for the new site.
        set
        {
            if (SetField(ref _site, value))
            {
                if (_site != null)
                {
                    _timeParameters.Site = _site.Site;
                    DeviceCommandParameters.Site = _site.Site;
                }
                else
                {
                    _timeParameters.Site = null;
                    DeviceCommandParameters.Site = null;
                }

                _remoteFileTabViewModel = null;
                OnPropertyChanged(nameof(RemoteFileTabViewModel));
                OnPropertyChanged(nameof(FirmwareUploadVisibility));
            }
        }
    }

    public Visibility FirmwareUploadVisibility
    {
        // Compares the site's DeviceType string to the class name "Adr3500Device". Hidden rather
        // than Collapsed keeps the control's layout space when no site, or another device type, is
        // selected.
        get { return _site?.DeviceType == nameof(Adr3500Device) ? Visibility.Visible : Visibility.Hidden; }
    }

    public RemoteFileTabViewModel RemoteFileTabViewModel
    {
        // Built lazily and cached until the selected site changes or ResetOnlineOnlyViewModels
        // clears it; returns null while no site is selected.
        get
        {
            if (_remoteFileTabViewModel != null)
            {
                return _remoteFileTabViewModel;
            }

            if (_site != null)
            {
                _remoteFileTabViewModel = GetRemoteTabViewModelFor(_site);
            }

            return _remoteFileTabViewModel;
        }
    }

    public VehicleMonitorViewModel VehicleMonitorViewModel
    {
        get { return _vehicleMonitorViewModel; }
        set { SetField(ref _vehicleMonitorViewModel, value); }
    }

    public bool IsDeleteBtnEnabled
    {
        get { return _isDeleteBtnEnabled; }
        set { SetField(ref _isDeleteBtnEnabled, value); }
    }

    public bool IsDeviceConnectionOpen
    {
        get { return _connectionOpen; }
        set { SetField(ref _connectionOpen, value); }
    }

    public int TotalSelectedSites
    {
        get { return SitesSelectable.SelectedItems.Count; }
    }

    public SiteExplorerViewModel(DualProgressWithCancelViewModel mainProgress, IPropertyService propertyService, IDialogService dialogService)
    {
        DeviceStateData = new PieChartSource<DeviceProblemCount>(
            Enum.GetValues<DeviceProblemType>().Select(s => new DeviceProblemCount(s)));
        CommunicationStateData = new PieChartSource<CommunicationStateCount>(
            Enum.GetValues<SiteConnectionSummary>().Select(s => new CommunicationStateCount(s)));
        AddDeviceBtnEnabled = true;
        SitesSelectable.SelectedItems.CollectionChanged += OnSitesCollectionChanged;
        SitesSelectable.AvailableItems.CollectionChanged += OnSitesAvailableItemsCollectionChanged;
        IsDeleteBtnEnabled = true;
        // A null mainProgress is replaced by a new progress view model, so Progress is set either
        // way.
        DeviceCommandParameters = new DeviceOperationCommandParameters
        {
            Progress = mainProgress ?? new DualProgressWithCancelViewModel(),
        };
        _propertyService = propertyService;
        ColumnSelectionCommand = new ShowColumnSelectorCommand(dialogService);

        // Runs last, after the collections, the parameters and the property service are in place,
        // because the status and grid view models receive this instance. A SitePresentation other
        // than StatusView or GridView throws.
        SetCurrentViewToApplicableSitePresentation();
    }

    private void OnSitesAvailableItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        OnPropertyChanged(nameof(TotalSites));
    }

    private void OnSitesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        OnPropertyChanged(nameof(TotalSelectedSites));
        // Selection drives CurrentSelectedSite only while the status or grid view is shown.
        // Exactly one selected item becomes the current site, and none or several clear it; for
        // example, selecting a second site sets CurrentSelectedSite to null. The delete command is
        // then made to re-evaluate whether it can run.
        if (IsSiteSummaryVisible == Visibility.Visible)
        {
            CurrentSelectedSite = SitesSelectable.SelectedItems.Count == 1 ? SitesSelectable.SelectedItems[0] : null;
            DeviceCommands.SiteDeleteCommand.ForceCanExecuteRequery();
        }
    }

    /// <summary>
    /// Dropping the cache and raising the change makes bound views read the property again, which
    /// rebuilds the remote tab for the current site.
    /// </summary>
    public void ResetOnlineOnlyViewModels()
    {
        _remoteFileTabViewModel = null;
        OnPropertyChanged(nameof(RemoteFileTabViewModel));
    }

    public object CurrentViewModel
    {
        get { return _currentViewModel; }
        set
        {
            // Captured before SetField overwrites the field. The visibility notifications come
            // first, then the old view is deactivated and the new one activated. Nothing happens
            // when the same object is assigned again.
            var oldViewModel = CurrentViewModel as IHasActivationBehavior;
            if (SetField(ref _currentViewModel, value))
            {
                OnPropertyChanged(nameof(IsSiteSummaryVisible));
                OnPropertyChanged(nameof(IsContentControlVisible));
                oldViewModel?.Deactivate();
                if (_currentViewModel is IHasActivationBehavior { } newViewModel)
                {
                    newViewModel.Activate();
                }
            }
        }
    }

    public IDeviceViewModel DeviceViewModel
    {
        get { return _deviceViewModel; }
        set { SetField(ref _deviceViewModel, value); }
    }

    /// <summary>
    /// With the grid view, both this and IsSiteSummaryVisible are Visible; only the status view
    /// collapses the content control.
    /// </summary>
    public Visibility IsContentControlVisible
    {
        get { return _currentViewModel is SelectableSitesStatusViewModel ? Visibility.Collapsed : Visibility.Visible; }
    }

    public Visibility IsSiteSummaryVisible
    {
        get
        {
            return _currentViewModel is SelectableSitesStatusViewModel
                       or SelectableSitesGridViewModel
                ? Visibility.Visible
                : Visibility.Collapsed;
        }
    }

    public DeviceTimeCommandParameters TimeCommandParameters
    {
        get { return _timeParameters; }
        set { SetField(ref _timeParameters, value); }
    }

    public DeviceOperationCommandParameters DeviceCommandParameters { get; }

    public bool FiltersActive
    {
        get { return _filtersActive; }
        set { SetField(ref _filtersActive, value); }
    }

    public SitePresentation SitePresentation
    {
        get { return _sitePresentation; }
        set
        {
            // A changed presentation is applied at once only while a site list view is current;
            // otherwise the value is kept and takes effect at the next
            // SetCurrentViewToApplicableSitePresentation call.
            if (SetField(ref _sitePresentation, value) && CurrentViewModel
                is SelectableSites or SelectableSitesStatusViewModel or SelectableSitesGridViewModel)
            {
                SetCurrentViewToApplicableSitePresentation();
            }
        }
    }

    public ColumnsSelectorDetails ColumnDetails => (CurrentViewModel as SelectableSitesGridViewModel)?.ColumnDetails;

    private RemoteFileTabViewModel GetRemoteTabViewModelFor(SiteDataViewModel siteViewModel)
    {
        RemoteFileTabViewModel remoteTab;
        var site = siteViewModel.Site;
        IDevice device = site.Device;
        // The device's runtime type picks the operations the remote file tab offers. Adr devices
        // get Mark, Unmark, Delete and Close; Sabre and Adr3500 get Mark, Unmark and Delete;
        // Adr6000 gets only Delete. Any other device, or a null one, falls to default with None.
        switch (device)
        {
            case AdrDevice:
                remoteTab = new RemoteFileTabViewModel(
                    _propertyService,
                    SupportedContextOperation.Mark | SupportedContextOperation.Unmark | SupportedContextOperation.Delete
                    | SupportedContextOperation.Close);
                break;
            case SabreDevice:
                remoteTab = new RemoteFileTabViewModel(
                    _propertyService,
                    SupportedContextOperation.Mark | SupportedContextOperation.Unmark
                    | SupportedContextOperation.Delete);
                break;
            case Adr3500Device:
                remoteTab = new RemoteFileTabViewModel(
                    _propertyService,
                    SupportedContextOperation.Mark | SupportedContextOperation.Unmark
                    | SupportedContextOperation.Delete);
                break;
            case Adr6000Device:
                remoteTab = new RemoteFileTabViewModel(
                    _propertyService,
                    SupportedContextOperation.Delete);
                break;
            default:
                remoteTab = new RemoteFileTabViewModel(_propertyService, SupportedContextOperation.None);
                break;
        }

        remoteTab.Site = site;

        return remoteTab;
    }

    /// <summary>
    /// Each call creates a new view model bound to SitesSelectable and this instance, and assigns
    /// it through the CurrentViewModel setter so activation handling runs. ColumnDetails is raised
    /// afterwards because its value depends on whether the new view is the grid.
    /// </summary>
    internal void SetCurrentViewToApplicableSitePresentation()
    {
        switch (SitePresentation)
        {
            case SitePresentation.StatusView:
                CurrentViewModel = new SelectableSitesStatusViewModel(SitesSelectable, this);
                break;
            case SitePresentation.GridView:
                CurrentViewModel = new SelectableSitesGridViewModel(SitesSelectable, _propertyService, this);
                break;
            default:
                throw new InvalidOperationException("Site presentation does not match one of the supported options.");
        }

        OnPropertyChanged(nameof(ColumnDetails));
    }
}

internal static class SiteExplorerViewModelExtensions
{
    /// <summary>
    /// Walks every site, setting Selected on entries whose device detail ID matches and clearing it
    /// on all others; a second match throws. The match has ReleaseFullDevice called on its site and
    /// becomes CurrentSelectedSite. With no match, this method does not assign CurrentSelectedSite.
    /// </summary>
    public static void SelectSingleSiteWithDeviceDetailId(this SiteExplorerViewModel viewModel, int deviceDetailId)
    {
        SiteDataViewModel selected = null;
        foreach (var siteEntry in viewModel.SitesSelectable.AllSites)
        {
            siteEntry.Selected = siteEntry.Item.Site.DeviceDetail.Id == deviceDetailId;
            if (siteEntry.Selected)
            {
                if (selected != null)
                {
                    throw new InvalidOperationException(
                        "More than one record appears to have the requested ID.");
                }

                selected = siteEntry.Item;
                selected.Site.ReleaseFullDevice();
            }
        }

        if (selected != null)
        {
            viewModel.CurrentSelectedSite = selected;
        }
    }

    /// <summary>
    /// Picks the first available entry of the given type that is neither filtered out nor already
    /// selected, so repeated calls select further entries one by one. First throws
    /// InvalidOperationException when no such entry is left.
    /// </summary>
    public static void SelectEntryForDeviceType(this SiteExplorerViewModel viewModel, string deviceType)
    {
        var entry = viewModel.SitesSelectable.AvailableItems.First(
            p => p.Item.DeviceType == deviceType && !p.FilteredFromList && !p.Selected);
        entry.Selected = true;
    }
}
