/*
 * Binding converter that sets the alpha of a brush to full. Solid brushes get a new colour,
 * gradient brushes get every stop changed, and other brushes come back as duplicated but
 * unaltered.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Infragistics
{
    /// <summary>
    /// Converter transforms a brush color to fully opaque
    /// </summary>
    internal class BrushOpacifyingConverter : IValueConverter
    {
        private Color Opacify(Color color)
        {
            // Alpha becomes 0xff and RGB is kept, so #80FF0000 becomes #FFFF0000.
            return Color.FromArgb(0xff, color.R, color.G, color.B);
        }

        private Brush Opacify(Brush brush)
        {
            // All changes below are made to the brush that BrushUtil.Duplicate returns.
            Brush result = BrushUtil.Duplicate(brush);
            var sb = result as SolidColorBrush;
            if (sb != null)
            {
                sb.Color = Opacify(sb.Color);
                return sb;
            }

            var grd = result as GradientBrush;
            if (grd != null)
            {
                foreach (var stop in grd.GradientStops)
                {
                    stop.Color = Opacify(stop.Color);
                }
                return grd;
            }
            // Brushes that are neither solid nor gradient, such as image brushes, keep their
            // original opacity.
            return result;
        }

        public object Convert(object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture)
        {
            var brush = value as Brush;
            // Values that are not brushes, including null, pass through unchanged.
            if (brush == null)
                return value;

            return this.Opacify(brush);
        }

        public object ConvertBack(object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture)
        {
            // The reverse direction does no conversion.
            return value;
        }
    }
}
