/*
 * Represents one slice of the device problem pie chart. The problem type is fixed at construction,
 * and the count in Value raises change notification. The label, tooltip and fill colour are
 * derived from the type on every read.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Media;
using Tormera.Common;
using Tormera.Core;
using Tormera.Devices.DataCollectionGui.Properties;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
///     Provides a helper object for DeviceProblemCount Gui Tile.
/// </summary>
/// <remarks>
///     Philosophically, the Gui does not do anything for the backend of this (nothing does anything with the
///     widget). However, as a widget it must comply with the standard
///     <see cref="INotifyPropertyChanged" /> and therefore this is where this object sits.
/// </remarks>
/// <seealso cref="DeviceProblemTypeExtensions" />
public class DeviceProblemCount : NotifyPropertyChangedBase, IPieChartDataElement
{
    private int _value;

    public DeviceProblemCount(DeviceProblemType problemType)
    {
        ProblemType = problemType;
    }

    public DeviceProblemType ProblemType { get; }

    public int Value
    {
        get => _value;
        set => SetField(ref _value, value);
    }

    /// <summary>
    /// The resource key is built from the enum name, so ProblemType Sensor looks up
    /// "DeviceProblemType_Sensor"; renaming an enum member changes the key.
    /// </summary>
    public string Label => Resources.ResourceManager.GetStringWithFallback($"DeviceProblemType_{ProblemType}");

    /// <summary>
    /// Formatted with the current culture from a resource pattern, given the label first and then
    /// the count.
    /// </summary>
    public string ToolTipText =>
        string.Format(
            CultureInfo.CurrentCulture,
            Resources.CommunicationStateCount_ToolTipTextFormat,
            Label,
            Value
        );

    public Color Fill
    {
        get
        {
            // Each problem type has a fixed colour; any value not listed here makes Fill throw
            // ArgumentOutOfRangeException.
            switch (ProblemType)
            {
                case DeviceProblemType.None:
                    return Colors.Green;
                case DeviceProblemType.BatteryVoltage:
                    return Colors.DarkSalmon;
                case DeviceProblemType.Firmware:
                    return Colors.Chocolate;
                case DeviceProblemType.Sensor:
                    return Colors.Aqua;
                case DeviceProblemType.TimeCheck:
                    return Colors.Fuchsia;
                case DeviceProblemType.NotRecording:
                    return Colors.Red;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    public override string ToString()
    {
        return $"{{DeviceProblemCount - {Label}, Value: {_value}}}";
    }
}
