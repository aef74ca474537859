/*
 * Drives the site tab of a device property page: site id, station number, sensor array type and
 * count, and per-array settings from the device's study configuration. Array edits are made on a
 * copy of the array table, shown through a child MultipleArrayDetailWpfController, and written
 * into the real table only on Commit. HasChanges ORs the view model's own flag with the current
 * child's flag, and the child's flag is swapped in the combined condition whenever the child is
 * rebuilt. Setting Site loads the configuration and then reverts under a loading flag.
 */
namespace Tormera.Devices.DataCollectionGui.Controller;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.DataController;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;
using ISite = Tormera.Communications.ISite;

public class SitePageController : DevicePropertyPageControllerBaseV2
{
    /// <summary>
    /// Upper bound on the array count; a type's own maximum is used only when it lies in 1..64.
    /// </summary>
    internal const int MaximumSupportedArrays = 64;

    /// <summary>
    /// Mirrors the view model's HasChanges flag and is one input of the OrCondition.
    /// </summary>
    private readonly ICondition _localChanges = new SimpleCondition(false);
    private readonly ISitePageData _data;
    /// <summary>
    /// True while Site is being set, so ActiveArrays notifications raised during loading do not
    /// rebuild the array table.
    /// </summary>
    private bool _loading;

    private MultipleArrayDetailWpfController _arrayAndDirectionSettings;
    private IArraySettings _arraySettings;
    private ISiteSettings _siteDetails;
    private ArrayTable _arrayDetails;
    /// <summary>
    /// Working copy that edits and the child controller act on; _arrayDetails stays untouched until
    /// Commit.
    /// </summary>
    private ArrayTable _copyOfArrayDetails;

    private readonly IConfigurationHelper _configurationHelper;
    private IDictionary<string, AvailableArrayEntry> _supportedArrayDetails;
    private ISite _site;

    public SitePageController(IConfigurationHelper configurationHelper)
        : base(Properties.Resources.SiteTabCaption, new SitePageViewModel(), new OrCondition())
    {
        _data = new SitePageData();
        this.ViewModel.Data = _data;

        this.ViewModel.PropertyChanged += (sender, args) =>
        {
            switch (args.PropertyName)
            {
                case "HasChanges":
                    _localChanges.Value = this.ViewModel.HasChanges;
                    break;

                case "SelectedSupportedSensorArrayType":
                    UpdateMaximumArrayValue();
                    break;

                case "ActiveArrays":
                    // A changed array count grows or shrinks the working copy, except while
                    // loading.
                    if (!_loading)
                    {
                        UpdateDisplayedActiveArrays();
                    }

                    break;
            }
        };

        // The base receives an OrCondition, so the cast below holds, and the local flag becomes
        // one of its inputs.
        _configurationHelper = configurationHelper;
        ((OrCondition)this.HasChanges).Add(_localChanges);
    }
        
    public override ISite Site 
    {
        get => _site; 
        set
        {
            _loading = true;
            _site = value;
            AfterSiteRefresh();
            Revert();
            _loading = false;
        }
    }

    private SitePageViewModel ViewModel => this.DataContextAs<SitePageViewModel>();

    public override void Revert()
    {
        if (_data != null && _site.DeviceDetail != null)
        {
            _data.SiteId = _site.DeviceDetail.SiteId;
            _data.StationNumber = _site.DeviceDetail.StationNumber;
        }

        if (_arrayDetails != null)
        {
            // Discards pending array edits by copying the stored table again and rebuilding the
            // child controller on the fresh copy.
            _copyOfArrayDetails = CopyArrayDetails(_arrayDetails);
            UpdateArrayDetails();
        }

        this.ViewModel.Read();
        _arrayAndDirectionSettings?.Revert();
        _localChanges.Value = false;
    }

    public override void Commit(SiteCommitContext siteCommitContext)
    {
        // Write runs first so that _data holds the edited values before they are copied out.
        this.ViewModel.Write();

        if (_siteDetails != null)
        {
            _siteDetails.SiteId = _data.SiteId;
            _siteDetails.StationNumber = _data.StationNumber;
        }

        var controllerSiteDetail = _site?.DeviceDetail;
        if (controllerSiteDetail != null)
        {
            controllerSiteDetail.SiteId = _data.SiteId;
            controllerSiteDetail.StationNumber = _data.StationNumber;
        }

        _arrayAndDirectionSettings?.Commit();

        if (_arrayDetails != null)
        {
            // Empties the stored table by removing the highest key each time, which relies on the
            // keys running 1..Count.
            while (_arrayDetails.Count > 0)
            {
                _arrayDetails.Remove(_arrayDetails.Count);
            }

            if (_arraySettings != null)
            {
                // Convert.ToByte throws OverflowException for counts above 255.
                _arraySettings.ActiveArrayCount = Convert.ToByte(_copyOfArrayDetails.Count);
            }

            // Every array is stamped with the one selected sensor type and re-added with keys 1..n
            // in copy order.
            foreach (var enumerateArrayDetail in _copyOfArrayDetails)
            {
                enumerateArrayDetail.ArrayType = _data.SelectedSupportedSensorArrayType.Value;
                _arrayDetails.Add(_arrayDetails.Count + 1, enumerateArrayDetail);
            }
        }
        _localChanges.Value = false;
    }

    private void AfterSiteRefresh()
    {
        var deviceSpecificConfiguration = _configurationHelper.StudyConfigurationFor(this.Site.Device);
        if (deviceSpecificConfiguration != null)
        {
            _siteDetails = deviceSpecificConfiguration.SiteDetails;
            _arraySettings = deviceSpecificConfiguration.ArraySettings;
            _data.ActiveArrays = _arraySettings.ActiveArrayCount.GetValueOrDefault();
            _arrayDetails = _arraySettings.ArrayDetails;
            _copyOfArrayDetails = CopyArrayDetails(_arrayDetails);
        }

        SupportedArrayTypes();

        // The first array, at key 1, decides which sensor type is preselected.
        var arrayType = _arraySettings?.ArrayDetails?[1]?.ArrayType;
        if (arrayType != null)
        {
            _data.SelectedSupportedSensorArrayType = _data.SupportedSensorArrayTypes.FirstOrDefault(a => a.Value == arrayType.Value);
        }

        if (_data.SelectedSupportedSensorArrayType == null)
        {
            // "None" is always the first option, so this fallback never meets an empty list.
            _data.SelectedSupportedSensorArrayType = _data.SupportedSensorArrayTypes.First();
        }

        // Clamps the type's maximum: 8 stays 8, while 0 or 100 becomes 64.
        _data.MaximumArrays = _data.SelectedSupportedSensorArrayType.MaximumSupported > 0 && _data.SelectedSupportedSensorArrayType.MaximumSupported <= MaximumSupportedArrays ? _data.SelectedSupportedSensorArrayType.MaximumSupported : MaximumSupportedArrays;
        UpdateArrayDetails();
    }

    private void SupportedArrayTypes()
    {
        _supportedArrayDetails = _configurationHelper.SupportedArraysFor(Site.Device);

        // "None" comes first; the dictionary keys become the display names of the other types.
        var items = new List<DisplayableSensorArrayTypeItem>
        {
            new() { DisplayableName = "None", Value = ADRSensorArrayType.None }
        };

        items.AddRange(_supportedArrayDetails
            .Select(a => new DisplayableSensorArrayTypeItem
            {
                DisplayableName = a.Key,
                Value = a.Value.ArrayType,
                MaximumSupported = a.Value.MaximumSupported
            })
            .ToList());

        _data.SupportedSensorArrayTypes = items;
    }
        
    /// <summary>
    /// Copies only ArrayType and PrimaryDirection into a new table keyed 1..n in enumeration order,
    /// so edits to the copy leave the source entries untouched.
    /// </summary>
    private static ArrayTable CopyArrayDetails(IEnumerable<ArrayDetails> copyFrom)
    {
        var arrayDetailTable = new ArrayTable();
        foreach (var enumerateArray in copyFrom)
        {
            var newDetails = new ArrayDetails
            {
                ArrayType = enumerateArray.ArrayType, 
                PrimaryDirection = enumerateArray.PrimaryDirection
            };
            arrayDetailTable[arrayDetailTable.Count + 1] = newDetails;
        }
        return arrayDetailTable;
    }

    private void UpdateDisplayedActiveArrays()
    {
        UpdateActiveArrays(this.ViewModel.ActiveArrays);
    }

    private void UpdateActiveArrays(int activeArrayCount)
    {
        // Only a changed count rebuilds anything. If the copy holds 3 arrays, a count of 5 creates
        // keys 4 and 5, and a count of 2 removes key 3 from the top down.
        if (_copyOfArrayDetails.Count != activeArrayCount)
        {
            for (var idx = 1; idx <= activeArrayCount; idx++)
            {
                _copyOfArrayDetails.CreateIfNotPresent(idx);
            }

            if (_copyOfArrayDetails.Count > activeArrayCount)
            {
                for (var idx = _copyOfArrayDetails.Count; idx > activeArrayCount; idx--)
                {
                    _copyOfArrayDetails.Remove(idx);
                }
            }

            UpdateArrayDetails();
        }
    }

    private void UpdateArrayDetails()
    {
        var original = this.HasChanges as ICombinedCondition;
        if (_arrayAndDirectionSettings != null && original != null)
        {
            // The old child's condition is removed before the child is replaced, so its pending
            // flag cannot keep HasChanges true.
            original.Remove(_arrayAndDirectionSettings.HasChanges);
        }
        // The child is resolved from the container with the device and the working copy supplied.
        _arrayAndDirectionSettings = ObjectFactory.Container.With(this.Site.Device).With(_copyOfArrayDetails).GetInstance<MultipleArrayDetailWpfController>();
        if (_arrayAndDirectionSettings != null)
        {
            _arrayAndDirectionSettings.UpdateArrayDetail(this.Site.Device);
            if (original != null)
            {
                original.Add(_arrayAndDirectionSettings.HasChanges);
            }

            this.ViewModel.Channels.Clear();
            var channels = new List<ArrayDetailList>();
            // Groups child controllers by ChannelNumber in first-seen order; channel numbers 1, 1,
            // 2 give two lists, the first holding two controllers.
            _arrayAndDirectionSettings.Controllers.ForEach(a =>
            {
                var channel = channels.FirstOrDefault(c => c.Channel == a.ChannelNumber);
                if (channel == null)
                {
                    channel = new ArrayDetailList { Channel = a.ChannelNumber };
                    channels.Add(channel);
                }

                channel.ChannelControllers.Add(a);
            });

            this.ViewModel.Channels = channels;
        }
    }

    private void UpdateMaximumArrayValue()
    {
        var arrayType = _data.SelectedSupportedSensorArrayType.Value;
        // If no entry matches, FirstOrDefault yields a default pair, and the maximum falls back to
        // 64.
        var entry = _supportedArrayDetails.FirstOrDefault(p => p.Value.ArrayType == arrayType).Value;
        var maximumSupported =  entry is { MaximumSupported: > 0 } && entry.MaximumSupported <= MaximumSupportedArrays ? entry.MaximumSupported : MaximumSupportedArrays;
        _data.MaximumArrays = maximumSupported;
    }
}
