/*
 * Holds an inclusive integer range, 1 to 64 by default, and applies it to a NumericUpDown along
 * with a tooltip that shows the bounds.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Tormera.Devices.DataCollectionGui.Common
{
    class HeadingLimitDetails
    {
        readonly Decimal _minimum;
        readonly Decimal _maximum;

        public HeadingLimitDetails()
            : this(1, 64)
        { }

        public HeadingLimitDetails(int minimum, int maximum)
        {
            _minimum = minimum;
            _maximum = maximum;
        }

        public void ApplyToUpDownControl(NumericUpDown control)
        {
            control.Minimum = _minimum;
            control.Maximum = _maximum;
            // A single-value range, for example 5 to 5, leaves nothing to choose, so the control
            // is disabled.
            control.Enabled = _minimum != _maximum;

            var tip = new ToolTip();
            tip.SetToolTip(control, string.Format(CultureInfo.CurrentCulture, "Min = {0}, Max = {1}", _minimum, _maximum));
        }
    }
}
