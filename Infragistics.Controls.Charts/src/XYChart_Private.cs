/*
 * Maps the chart's X and Y label location enums onto the shared AxisLabelsLocation, resolving Auto
 * by chart type. It also applies a location change by resetting the matching label alignment and
 * then writing the resolved location into the label settings.
 */
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal abstract partial class XYChart : DomainChart
    {
        #region Methods

        #region Private

        #region Helper Methods

        #region Resolve
        /// <summary>
        /// Explicit Y locations map one to one. Auto, or any other value, falls through to the
        /// domain check below.
        /// </summary>
        internal AxisLabelsLocation Resolve(YAxisLabelLocation location)
        {
            if (location == Infragistics.Controls.Charts.YAxisLabelLocation.OutsideLeft)
            {
                return AxisLabelsLocation.OutsideLeft;
            }
            else if (location == Infragistics.Controls.Charts.YAxisLabelLocation.OutsideRight)
            {
                return AxisLabelsLocation.OutsideRight;
            }
            else if (location == Infragistics.Controls.Charts.YAxisLabelLocation.InsideRight)
            {
                return AxisLabelsLocation.InsideRight;
            }
            else if (location == Infragistics.Controls.Charts.YAxisLabelLocation.InsideLeft)
            {
                return AxisLabelsLocation.InsideLeft;
            }
            else
            {
                // A Financial domain places automatic Y labels at OutsideRight. Every other domain
                // places them at OutsideLeft.
                if (this.DomainType == Infragistics.Controls.Charts.DomainType.Financial)
                {
                    return AxisLabelsLocation.OutsideRight;
                }
                else
                {
                    return AxisLabelsLocation.OutsideLeft;
                }
            }
        }
        /// <summary>
        /// Explicit X locations map one to one. Auto, or any other value, becomes OutsideBottom.
        /// </summary>
        internal AxisLabelsLocation Resolve(XAxisLabelLocation location)
        {
            if (location == Infragistics.Controls.Charts.XAxisLabelLocation.OutsideBottom)
            {
                return AxisLabelsLocation.OutsideBottom;
            }
            else if (location == Infragistics.Controls.Charts.XAxisLabelLocation.OutsideTop)
            {
                return AxisLabelsLocation.OutsideTop;
            }
            else if (location == Infragistics.Controls.Charts.XAxisLabelLocation.InsideBottom)
            {
                return AxisLabelsLocation.InsideBottom;
            }
            else if (location == Infragistics.Controls.Charts.XAxisLabelLocation.InsideTop)
            {
                return AxisLabelsLocation.InsideTop;
            }
            else
            {
                return AxisLabelsLocation.OutsideBottom;
            }
        }
        #endregion // Resolve

        #region OnXAxisLabelLocationChanged
        internal void OnXAxisLabelLocationChanged()
        {
            AxisLabelsLocation location = this.Resolve(this.XAxisLabelLocation);
            // Labels below the plot align to Top and all others to Bottom. For example, InsideTop
            // gives Bottom. Setting the property raises its own update, which pushes the alignment
            // before the location is written.
            if (location == AxisLabelsLocation.OutsideBottom || location == AxisLabelsLocation.InsideBottom)
            {
                this.XAxisLabelVerticalAlignment = VerticalAlignment.Top;
            }
            else
            {
                this.XAxisLabelVerticalAlignment = VerticalAlignment.Bottom;
            }
            
            // The location resolved at the start is reused here, so the alignment and the location
            // always come from the same resolution.
            this.OnXAxisLabel(delegate(AxisLabelSettings settings)
            {
                settings.Location = location;
            });
        } 
        #endregion // OnXAxisLabelLocationChanged

        #region OnYAxisLabelLocationChanged
        internal void OnYAxisLabelLocationChanged()
        {
            AxisLabelsLocation location = this.Resolve(this.YAxisLabelLocation);
            // OutsideLeft and InsideRight give Right alignment, while OutsideRight and InsideLeft
            // give Left. For example, Auto on a Financial chart resolves to OutsideRight and so
            // sets Left.
            if (location == AxisLabelsLocation.OutsideLeft || location == AxisLabelsLocation.InsideRight)
            {
                this.YAxisLabelHorizontalAlignment = HorizontalAlignment.Right;
            }
            else
            {
                this.YAxisLabelHorizontalAlignment = HorizontalAlignment.Left;
            }

            // Writes the resolved Y location after the alignment property has been updated.
            this.OnYAxisLabel(delegate(AxisLabelSettings settings)
            {
                settings.Location = location;
            });
        }
        #endregion // OnYAxisLabelLocationChanged

        #endregion // Helper Methods

        #endregion // Private
        #endregion // Methods
    }
}
