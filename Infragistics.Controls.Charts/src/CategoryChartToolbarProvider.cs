/*
 * Links a category chart to a toolbar's ShowGridlines checkbox and treats a non-null
 * XAxisMajorStroke as the checked state. ConfigureActionStateOverride sets the initial check, and
 * OnTargetPropertyChangedOverride reports the new state whenever that stroke changes.
 * OnGridCommand shows or hides gridlines by setting or clearing the stroke, and it keeps the
 * cleared brush so that showing them again restores it.
 */
using Infragistics.Controls.Toolbar;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    internal class CategoryChartToolbarProvider : DomainChartToolbarProvider
    {
        /// <summary>
        /// Holds the last stroke that OnGridCommand removed. It stays null until gridlines have
        /// been hidden once, and while it is null the data chart's DefaultAxisMajorStroke is used
        /// instead.
        /// </summary>
        private Brush _xAxisMajorStrokeBrush;

        protected override void ConfigureActionStateOverride(DomainChart target, ToolActionInfo info)
        {
            var chart = (target as CategoryChart);

            if (info.Name == "ShowGridlines")
            {
                ((ToolActionCheckboxInfo)info).IsChecked = chart.XAxisMajorStroke != null;
            }
        }

        protected override void OnTargetPropertyChangedOverride(DomainChart target, string propertyName, object oldValue, object newValue)
        {
            var chart = (target as CategoryChart);

            if (propertyName == "XAxisMajorStroke")
            {
                NotifyCommandChanged("ShowGridlines", ToolCommandStateType.Checked, (target as XYChart).XAxisMajorStroke != null);
            }
        }

        protected override void OnGridCommand(DomainChart target, ToolCommand command)
        {
            var chart = (target as CategoryChart);

            if (IsCommandEnabled(command, "ShowGridlines"))
            {
                // Acts only while no stroke is set, so an enabled command never replaces a brush
                // the chart already has.
                if (chart.XAxisMajorStroke == null)
                {
                    if (_xAxisMajorStrokeBrush != null)
                    {
                        chart.XAxisMajorStroke = _xAxisMajorStrokeBrush;
                    }
                    else
                    {
                        chart.XAxisMajorStroke = chart.DataChart.DefaultAxisMajorStroke;
                    }
                }
            }
            else
            {
                // Stores the brush before clearing it, so turning gridlines back on restores the
                // same brush.
                if (chart.XAxisMajorStroke != null)
                {
                    _xAxisMajorStrokeBrush = chart.XAxisMajorStroke;
                    chart.XAxisMajorStroke = null;
                }
            }
        }
    }
}
