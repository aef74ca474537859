/*
 * Extension methods that style report charts: one registers a sixteen-colour palette on an XRChart
 * and selects it by name, the other draws a dashed red horizontal speed-limit line on the Y axis
 * of a swift plot diagram. The two share no state and can be called in either order.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using Tormera.Core.Converters;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Extension methods for working with an XtraChart.
    /// </summary>
    internal static class XtraChartExtensions
    {
        /// <summary>
        /// Sets a <paramref name="chart"/>'s custom palette to Tormera's.
        /// </summary>
        /// <param name="chart">Chart whose palette to set.</param>
        public static void SetTormeraCustomPalette(this XRChart chart)
        {
            // Each entry gives the same colour twice so any gradient stays one solid colour; with
            // Repeat mode, a seventeenth series starts again at the first colour.
            chart.PaletteRepository.Add("Tormera High Contrast", new Palette("Tormera High Contrast", PaletteScaleMode.Repeat,
                new PaletteEntry(Color.IndianRed, Color.IndianRed),
                new PaletteEntry(Color.Blue, Color.Blue),
                new PaletteEntry(Color.DarkViolet, Color.DarkViolet),
                new PaletteEntry(Color.Maroon, Color.Maroon),
                new PaletteEntry(Color.Orange, Color.Orange),
                new PaletteEntry(Color.Green, Color.Green),
                new PaletteEntry(Color.Gray, Color.Gray),
                new PaletteEntry(Color.Aqua, Color.Aqua),
                new PaletteEntry(Color.Olive, Color.Olive),
                new PaletteEntry(Color.Lime, Color.Lime),
                new PaletteEntry(Color.GreenYellow, Color.GreenYellow),
                new PaletteEntry(Color.Purple, Color.Purple),
                new PaletteEntry(Color.DarkOliveGreen, Color.DarkOliveGreen),
                new PaletteEntry(Color.LightBlue, Color.LightBlue),
                new PaletteEntry(Color.Brown, Color.Brown),
                new PaletteEntry(Color.Yellow, Color.Yellow)));
            // The name must match the one registered above for the chart to select this palette.
            chart.PaletteName = "Tormera High Contrast";
        }

        /// <summary>
        /// Adds a horizontal speed limit line to the chart at the provided speed limit.
        /// </summary>
        /// <param name="chart">Chart.</param>
        /// <param name="speedLimitValue">Numeric value of the speed limit (in 0.1mph as sent from controller.)</param>
        public static void AddHorizontalSpeedLimitLine(this XRChart chart, int speedLimitValue)
        {
            // Only swift plot diagrams get a line; a null chart, any other diagram type, or a zero
            // or negative limit leaves the chart unchanged.
            if (chart?.Diagram is not SwiftPlotDiagram swiftPlotDiagram || speedLimitValue <= 0)
            {
                return;
            }

            var converter = new SpeedConverter();
            var parameter = SpeedConverterParameter.ApplicationDefaults.WithUnits;
            // The raw value, given in 0.1 mph steps, becomes display text with units, which both
            // the legend and the title reuse.
            var speedDisplayWithUnits = converter.ConvertToString(speedLimitValue, parameter);

            var constantLine = new ConstantLine("Speed Limit");
            swiftPlotDiagram.AxisY.ConstantLines.Add(constantLine);
            // The position comes from the same converter and parameter as the text, so the line
            // sits at the speed its label shows.
            constantLine.AxisValue = converter.Convert(speedLimitValue, typeof(decimal), parameter, CultureInfo.CurrentCulture);
            constantLine.Visible = true;
            constantLine.ShowInLegend = true;
            // False draws the line in front of the series rather than hidden behind them.
            constantLine.ShowBehind = false;
            constantLine.LegendText = string.Format(CultureInfo.CurrentCulture, Resources.SpeedLimitGraphLineLegend, speedDisplayWithUnits);
            constantLine.Title.Text = string.Format(CultureInfo.CurrentCulture, Resources.SpeedLimitGraphLineLabel, speedDisplayWithUnits);
            constantLine.Title.ShowBelowLine = true;
            constantLine.Color = Color.Red;
            constantLine.LineStyle.DashStyle = DashStyle.Dash;
        }
    }
}
