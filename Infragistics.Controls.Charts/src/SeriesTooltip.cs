using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Runtime.CompilerServices;



namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the event arguments for a chart series event.
    /// </summary>
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    [DontObfuscateAttribute]
    public class ChartSeriesEventArgs
    {
        internal ChartSeriesEventArgs(Series series)
        {
            this.Series = series;
        }

        /// <summary>
        /// Gets the Series raising the event.
        /// </summary>
        public Series Series { get; private set; }
    }

    /// <summary>
    /// Represents the event arguments for a chart series pointer event.
    /// </summary>
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    [DontObfuscate]
    public class DomainChartSeriesPointerEventArgs
    {
        internal DomainChartSeriesPointerEventArgs(Series series, object item)
        {
            this.Series = series;
            this.Item = item;
        }

        /// <summary>
        /// Gets the Series raising the event.
        /// </summary>
        public Series Series { get; private set; }

        /// <summary>
        /// Gets the item where the event occurred in the data source.
        /// </summary>
        /// <remarks>Item is null if the event is being raised by a null record.</remarks>
        public object Item { get; private set; }
    }
}
