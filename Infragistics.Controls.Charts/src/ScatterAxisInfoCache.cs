/*
 * Holds the numeric X and Y axes, whether each axis is inverted, and the fast items source, all in
 * one settings record.
 */
namespace Infragistics.Controls.Charts
{
    internal class ScatterAxisInfoCache
    {
        public NumericXAxis XAxis { get; set; }
        public NumericYAxis YAxis { get; set; }
        public bool XAxisIsInverted { get; set; }
        public bool YAxisIsInverted { get; set; }

        public Infragistics.IFastItemsSource FastItemsSource { get; set; }
    }
}
