/*
 * Base for logarithmic scalers. It keeps natural logs of the actual minimum and maximum in step
 * with those properties, and computes the auto range using the axis LogarithmBase.
 */
using System;

namespace Infragistics.Controls.Charts
{
    public abstract class LogarithmicScaler : NumericScaler
    {
        internal double LogActualMinimumValue { get; set; }
        internal double LogActualMaximumValue { get; set; }

        protected override void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnPropertyChanged(propertyName, oldValue, newValue);
            // Base handling runs first. Every subclass scaling call reads the cached logs, so a
            // minimum or maximum of zero or less produces a non-finite log there.
            if (propertyName == base.ActualMinimumValuePropertyName)
            {
                this.LogActualMinimumValue = Math.Log(this.ActualMinimumValue);
            }
            else
            {
                if (propertyName == base.ActualMaximumValuePropertyName)
                {
                    this.LogActualMaximumValue = Math.Log(this.ActualMaximumValue);
                }
            }
        }

        public override void CalculateRange(NumericAxisBase target, double minimumValue, double maximumValue, out double actualMinimumValue, out double actualMaximumValue)
        {
            double a;
            double b;

            AutoRangeCalculator.CalculateRange(target, minimumValue, maximumValue, true, target.LogarithmBase, out a, out b);

            actualMinimumValue = a;
            actualMaximumValue = b;
        }
    }
}
