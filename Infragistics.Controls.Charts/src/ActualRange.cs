/*
 * Plain holder for a minimum and a maximum pair of doubles.
 */
namespace Infragistics.Controls.Charts
{
    internal class ActualRange
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }
}
