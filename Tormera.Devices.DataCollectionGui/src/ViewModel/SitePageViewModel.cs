/*
 * Buffers the editable fields of a site page: Read copies values from Data into the properties,
 * the user edits them, and Write copies them back. After each change, CheckForChanges compares the
 * buffered values with Data to set HasChanges. The active array count is kept both as an int and
 * as a selected lookup item from a list running from 1 to MaximumArrays. Each side updates the
 * other, and the recursion stops once SetField reports no change. SitePageData is the plain holder
 * of these values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Tormera.Communications;
using Tormera.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SitePageData : ISitePageData
{
    public int MinimumArrays { get; set; }
    public int MaximumArrays { get; set; }
    public int ActiveArrays { get; set; }
    public string SiteId { get; set; }
    public string StationNumber { get; set; }
    public List<DisplayableSensorArrayTypeItem> SupportedSensorArrayTypes { get; set; }
    public DisplayableSensorArrayTypeItem SelectedSupportedSensorArrayType { get; set; }
    public List<IArrayDetailWpfController> Channels { get; set; }
}

public class SitePageViewModel : NotifyPropertyChangedBase, ISiteTabViewModel, INotifyPropertyChanged
{
    private string _siteId;
    private string _stationNumber;
    private bool _hasChanges;
    private ISitePageData _data;
    private ISite _site;

    public SitePageViewModel()
    {
        Channels = new List<ArrayDetailList>();
    }

    public ISite Site
    {
        get { return _site; }
        set { SetField(ref _site, value); }
    }

    public ISitePageData Data
    {
        get { return _data; }
        // CheckForChanges runs on every assignment, even of the same object, so HasChanges is
        // recomputed against the new data.
        set
        {
            SetField(ref _data, value);
            CheckForChanges();
        }
    }

    public bool HasChanges
    {
        get { return _hasChanges; }
        set
        {
            SetField(ref _hasChanges, value);
            _hasChanges = value;
        }
    }

    private void CheckForChanges()
    {
        if (Data == null)
        {
            HasChanges = false;
            return;
        }

        // Strings compare ordinally, so "A" and "a" count as a change. The sensor array type is
        // compared first by whether each is null, then by Value, so two different instances with
        // the same Value are not a change. MaximumArrays and the supported type list are not
        // compared.
        HasChanges = !string.Equals(SiteId, Data.SiteId, StringComparison.Ordinal)
                     || !string.Equals(StationNumber, Data.StationNumber, StringComparison.Ordinal)
                     || ActiveArrays != Data.ActiveArrays
                     || ((Data.SelectedSupportedSensorArrayType == null) != (SelectedSupportedSensorArrayType == null))
                     || (Data.SelectedSupportedSensorArrayType != null
                         && SelectedSupportedSensorArrayType != null
                         && SelectedSupportedSensorArrayType.Value != Data.SelectedSupportedSensorArrayType.Value);
    }

    public void Read()
    {
        if (Data == null)
        {
            return;
        }

        SiteId = Data.SiteId;
        StationNumber = Data.StationNumber;
        SupportedSensorArrayTypes = Data.SupportedSensorArrayTypes;
        SelectedSupportedSensorArrayType = Data.SelectedSupportedSensorArrayType;
        // MaximumArrays is assigned before ActiveArrays so that the lookup list exists when
        // ActiveArrays looks for its item. For example, with maximum 4 and active 3, the list 1 to
        // 4 is built and item 3 is selected.
        MaximumArrays = Data.MaximumArrays;
        ActiveArrays = Data.ActiveArrays;
    }

    public void Write()
    {
        if (Data == null)
        {
            return;
        }

        Data.SiteId = SiteId;
        Data.StationNumber = StationNumber;
        Data.ActiveArrays = ActiveArrays;
        Data.SelectedSupportedSensorArrayType = SelectedSupportedSensorArrayType;
        // Recomputing after the copy makes HasChanges false, since the data now matches the
        // buffered values.
        CheckForChanges();
    }

    public string SiteId
    {
        get { return _siteId; }
        set
        {
            if (SetField(ref _siteId, value))
            {
                CheckForChanges();
            }
        }
    }

    public string StationNumber
    {
        get { return _stationNumber; }
        set
        {
            if (SetField(ref _stationNumber, value))
            {
                CheckForChanges();
            }
        }
    }

    private int _activeArrays;

    public int ActiveArrays
    {
        get { return _activeArrays; }
        set
        {
            if (!SetField(ref _activeArrays, value))
            {
                return;
            }

            OnPropertyChanged("ShowArrayOptions");

            // An exact code wins. A positive value with no match takes the last item, so with
            // maximum 4 a value of 6 selects item 4, whose setter sets ActiveArrays back to 4.
            // Zero or a negative value selects null and leaves the count as given.
            var selected = NumberOfActiveArrayItems.FirstOrDefault(a => a.Code == value)
                           ?? (value > 0 ? NumberOfActiveArrayItems.LastOrDefault() : null);
            SelectedNumberOfActiveArrays = selected;
            CheckForChanges();
        }
    }

    private int _maximumArrays;

    public int MaximumArrays
    {
        get { return _maximumArrays; }
        set
        {
            if (!SetField(ref _maximumArrays, value))
            {
                return;
            }

            BuildNumberOfActiveArrayItems();
        }
    }

    public bool ShowArrayOptions
    {
        get { return ActiveArrays > 0; }
    }

    private void BuildNumberOfActiveArrayItems()
    {
        // A negative maximum keeps the old list, and zero gives an empty list with a null
        // selection. The current ActiveArrays is kept if it is in range; otherwise item 1 is
        // selected, which also sets ActiveArrays to 1.
        if (MaximumArrays < 0)
        {
            return;
        }

        var allItems = Enumerable.Range(1, MaximumArrays)
                                 .Select(a => new LookupItem(a.ToString("D", CultureInfo.CurrentCulture), a))
                                 .ToList<ILookupItem>();
        var selected = allItems.FirstOrDefault(a => a.Code == ActiveArrays) ?? allItems.FirstOrDefault();
        NumberOfActiveArrayItems = allItems;
        OnPropertyChanged("NumberOfActiveArrayItems");
        SelectedNumberOfActiveArrays = selected;
    }

    public List<ILookupItem> NumberOfActiveArrayItems { get; set; }

    private ILookupItem _selectedNumberOfActiveArrays;

    public ILookupItem SelectedNumberOfActiveArrays
    {
        get { return _selectedNumberOfActiveArrays; }
        set
        {
            if (!SetField(ref _selectedNumberOfActiveArrays, value))
            {
                return;
            }

            // A null selection leaves ActiveArrays unchanged.
            if (value != null)
            {
                ActiveArrays = value.Code;
            }

            CheckForChanges();
        }
    }

    public List<DisplayableSensorArrayTypeItem> SupportedSensorArrayTypes { get; set; }

    private DisplayableSensorArrayTypeItem _selectedSupportedSensorArrayType;

    public DisplayableSensorArrayTypeItem SelectedSupportedSensorArrayType
    {
        get { return _selectedSupportedSensorArrayType; }
        set
        {
            if (!SetField(ref _selectedSupportedSensorArrayType, value))
            {
                return;
            }

            CheckForChanges();
        }
    }

    private List<ArrayDetailList> _channels;

    public List<ArrayDetailList> Channels
    {
        get { return _channels; }
        set { SetField(ref _channels, value); }
    }
}
