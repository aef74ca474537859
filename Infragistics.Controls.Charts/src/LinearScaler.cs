/*
 * Linear axis scalers share this range step. AutoRangeCalculator picks the actual minimum and
 * maximum from the requested ones, with the false flag and a base argument of -1.0.
 */
namespace Infragistics.Controls.Charts
{
    public abstract class LinearScaler : NumericScaler
    {
        public override void CalculateRange(NumericAxisBase target, double minimumValue, double maximumValue, out double actualMinimumValue, out double actualMaximumValue)
        {
            double a;
            double b;

            AutoRangeCalculator.CalculateRange(target, minimumValue, maximumValue, false, -1.0, out a, out b);

            actualMinimumValue = a;
            actualMaximumValue = b;
        }
    }
}
