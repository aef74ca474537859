using System.Windows.Media;
using Tormera.Common;
using Tormera.Core;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// A summary of the devices in a certain <see cref="SiteConnectionSummary"/> state and
/// the number of devices in that state.
/// </summary>
public class CommunicationStateCount : NotifyPropertyChangedBase, IPieChartDataElement
{
    private int _value;

    public CommunicationStateCount(SiteConnectionSummary connectionState)
    {
        ConnectionState = connectionState;
    }

    public SiteConnectionSummary ConnectionState { get; }

    /// <summary>
    /// The number of devices in this state
    /// </summary>
    public int Value
    {
        get => _value;
        set => SetField(ref _value, value);
    }

    /// <summary>
    /// The label to show next to the chart explaining what category the current count applies to
    /// </summary>
    public string Label => Resources.ResourceManager.GetStringWithFallback($"SiteConnectionSummary_{ConnectionState}");

    /// <summary>
    /// The text to show when a user hovers over this element in the pie chart
    /// </summary>
    public string ToolTipText => string.Format(System.Globalization.CultureInfo.CurrentCulture,
        Resources.CommunicationStateCount_ToolTipTextFormat, Label, Value);

    /// <summary>
    /// The color to use when drawing this element in the pie chart
    /// </summary>
    public Color Fill
    {
        get
        {
            switch (ConnectionState)
            {
                case SiteConnectionSummary.NoConnectionProblems:
                    return Colors.Green;
                case SiteConnectionSummary.NeverConnected:
                    return Colors.DarkSalmon;
                case SiteConnectionSummary.CannotConnect:
                    return Colors.LightGray;
                case SiteConnectionSummary.ConnectionFailure:
                    return Colors.Red;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }
    }

    public override string ToString()
    {
        return $"{{CommunicationStateCount - {Label}, Value: {_value}}}";
    }
}
