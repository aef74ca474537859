/*
 * Declares the data contracts behind device and site tabs: a device view model that sets its UI
 * task from the device, an array-and-direction pair, a lookup item with display text and a numeric
 * code, and the site page data that holds array limits, identifiers, the selectable sensor array
 * types and one controller per channel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Mvvm;
using Tormera.Common;
using Tormera.Common.ExtensionMethods;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Logging;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Processors.Common;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.ADR3500;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using Properties = Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public interface IDeviceViewModel : ISiteTabViewModel, INotifyPropertyChanged
{
    void SetUiTaskFromDevice();
}

public interface IArrayAndDirection
{
    int Degrees { get; set; }

    int ChannelNumber { get; set; }
}

public interface ILookupItem
{
    string Display { get; }
    int Code { get; }
}

public interface ISitePageData
{
    int MinimumArrays { get; set; }

    int MaximumArrays { get; set; }

    int ActiveArrays { get; set; }

    string SiteId { get; set; }

    string StationNumber { get; set; }

    List<DisplayableSensorArrayTypeItem> SupportedSensorArrayTypes { get; set; }

    DisplayableSensorArrayTypeItem SelectedSupportedSensorArrayType { get; set; }

    /// <summary>
    /// Each element is an array detail controller carrying its own ChannelNumber.
    /// </summary>
    List<IArrayDetailWpfController> Channels { get; set; }
}
