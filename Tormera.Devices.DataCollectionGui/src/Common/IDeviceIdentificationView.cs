/*
 * Declares the identification page's fields: name, description, city, county, state, latitude,
 * longitude and station type, each readable and writable so a controller can load and save them.
 */
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.ExtensionMethods;
using Tormera.Common.Gui;
using Tormera.Common.Gui.WinFormsControls;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;

namespace Tormera.Devices.DataCollectionGui.Common;

/// <summary>
/// Interface to be satisfied by all View classes, they must all
/// inherit from IPropertyPage to provide some common information like
/// Caption, etc...
/// </summary>
public interface IDeviceIdentificationView : IPropertyPage
{
    string DeviceName { get; set; }
    string Description { get; set; }
    string City { get; set; }
    string County { get; set; }
    string State { get; set; }
    /// <summary>
    /// Latitude and longitude are plain doubles, and the interface places no range on them.
    /// </summary>
    double Latitude { get; set; }
    double Longitude { get; set; }
    StationType Type { get; set; }
}
