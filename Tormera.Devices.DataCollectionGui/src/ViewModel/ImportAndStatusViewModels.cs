/*
 * Declares a processing message's localized text, a pie chart slice with a settable value, label,
 * tooltip and WPF fill color, and two status enums with explicit numbers.
 */
using System.ComponentModel;
using System.Windows.Media;
using DevExpress.Mvvm.DataAnnotations;
using Tormera.Common.Extensions;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.ViewModel.Internal;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public interface IProcessingMessage
{
    string LocalizedText { get; }
}

public interface IPieChartDataElement : INotifyPropertyChanged
{
    int Value { get; set; }
    string Label { get; }
    string ToolTipText { get; }
    Color Fill { get; }
}

public enum ShowDeviceStatusOption
{
    ShowAll = 0,
    ShowBatteryIssues = 1,
    ShowTimeIssues = 2,
    ShowOutdatedFirmware = 3,
    ShowNotRecording = 4,
    ShowSensorIssues = 5
}

/// <summary>
/// The numbers do not follow severity: NoConnectionProblems is 2 and ConnectionFailure is 3.
/// </summary>
public enum SiteConnectionSummary
{
    CannotConnect = 0,
    NeverConnected = 1,
    NoConnectionProblems = 2,
    ConnectionFailure = 3
}
