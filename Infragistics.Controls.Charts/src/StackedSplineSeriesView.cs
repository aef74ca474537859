/*
 * Spline view that derives the spline sampling resolution from the horizontal device scale of the
 * model.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    internal class StackedSplineSeriesView : StackedSeriesView
    {
        public StackedSplineSeriesView(StackedSplineSeries model)
            : base(model)
        {
        }

        public double ResolveSplineSeriesResolution()
        {
            Matrix m = Infragistics.Windows.Utilities.GetDeviceMatrix(true, Model);

            double scaleX = m.M11;
            // Halves the inverse scale and floors it at 0.3: a scale of 1 gives 0.5, and a scale
            // of 1.5 gives about 0.33.
            double res = Math.Max(1 / (scaleX * 2), 0.3);
            return res;
        }
    }
}
