/*
 * Adds a Rect extension that writes the rectangle as object-literal text, for example "{ left: 0,
 * top: 0, width: 10, height: 5 }".
 */
using System.Globalization;
using System.Windows;

namespace Infragistics.Controls.Charts.VisualData
{
    internal static class VisualDataSerializer
    {
        public static string Serialize(this Rect rect)
        {
            return "{ left: " + rect.Left.ToString(CultureInfo.InvariantCulture) + ", top: " + rect.Top.ToString(CultureInfo.InvariantCulture) + ", width: " + rect.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + rect.Height.ToString(CultureInfo.InvariantCulture) + " }";
        }
    }
}
