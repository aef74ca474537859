/*
 * Copies the visual appearance of a Control or a TextBlock into a new LabelAppearanceData. Enums
 * and structs become strings through ToString, and margins become four separate numbers. Both
 * exporters fill the same fields from the font, alignment, opacity, margin and foreground
 * settings, and both use ExportFontWeight for the weight. They differ where the source type does:
 * a Control has no text alignment or wrapping, so fixed Left and Wrap values are written. Only the
 * Control path also fills LabelBrushExtended.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataVisualization;

namespace Infragistics
{
    /// <summary>
    /// A class containing methods to export data and appearance information from visual 
    /// controls and types.
    /// </summary>
    internal static class VisualDataExporter
    {
        #region Public Methods

        #region ExportLabelAppearance

        /// <summary>
        /// Font and FontFamily both receive FontFamily.Source. Foreground is converted twice
        /// through AppearanceHelper, once as a plain brush and once in extended form.
        /// </summary>
        internal static LabelAppearanceData ExportLabelAppearance(Control control)
        {
            return new LabelAppearanceData()
            {
                Opacity = control.Opacity,
                HorizontalAlignment = control.HorizontalAlignment.ToString(),
                VerticalAlignment = control.VerticalAlignment.ToString(),
                TextAlignment = TextAlignment.Left.ToString(),
                TextWrapping = TextWrapping.Wrap.ToString(),
                Font = control.FontFamily.Source,
                FontFamily = control.FontFamily.Source,
                FontSize = control.FontSize,
                FontStyle = control.FontStyle.ToString(),
                FontWeight = ExportFontWeight(control.FontWeight),
                FontStretch = control.FontStretch.ToString(),
                MarginLeft = control.Margin.Left,
                MarginRight = control.Margin.Right,
                MarginTop = control.Margin.Top,
                MarginBottom = control.Margin.Bottom,
                LabelBrush = Infragistics.AppearanceHelper.FromBrush(control.Foreground),
                LabelBrushExtended = Infragistics.AppearanceHelper.FromBrushExtended(control.Foreground),
            };
        }

        /// <summary>
        /// The weight becomes its string name through ToString, so FontWeights.Bold gives "Bold".
        /// Keeping this in one method makes both exporters format the weight the same way.
        /// </summary>
        private static string ExportFontWeight(FontWeight fontWeight)
        {
            return fontWeight.ToString();
        }

        #endregion // ExportLabelAppearance

        #region ExportLabelApperance

        /// <summary>
        /// TextBlock exposes its own TextAlignment and TextWrapping, so these are read from the
        /// control. LabelBrushExtended is left unset on this path.
        /// </summary>
        internal static LabelAppearanceData ExportLabelApperance(TextBlock control)
        {
            return new LabelAppearanceData()
            {
                Opacity = control.Opacity,
                HorizontalAlignment = control.HorizontalAlignment.ToString(),
                VerticalAlignment = control.VerticalAlignment.ToString(),
                TextAlignment = control.TextAlignment.ToString(),
                TextWrapping = control.TextWrapping.ToString(),
                Font = control.FontFamily.Source,
                FontFamily = control.FontFamily.Source,
                FontSize = control.FontSize,
                FontStyle = control.FontStyle.ToString(),
                FontWeight = ExportFontWeight(control.FontWeight),
                FontStretch = control.FontStretch.ToString(),
                MarginLeft = control.Margin.Left,
                MarginRight = control.Margin.Right,
                MarginTop = control.Margin.Top,
                MarginBottom = control.Margin.Bottom,
                LabelBrush = Infragistics.AppearanceHelper.FromBrush(control.Foreground)
            };
        }

        #endregion

        #endregion
    }
}
