/*
 * Plain data holder pairing a sensor array type with its display name and maximum supported count;
 * nothing raises change notification.
 */
using DorriVia.Binary;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary> Support ViewModel for the combobox above the Sensor configuration grid. </summary>
public class DisplayableSensorArrayTypeItem
{
    public string DisplayableName { get; set; }

    public ADRSensorArrayType Value { get; set; }

    public int MaximumSupported { get; set; }
}
