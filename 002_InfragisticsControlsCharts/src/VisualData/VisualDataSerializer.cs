/*
 * Adds a Rect extension that writes the rectangle as object-literal text, for example "{ left: 0,
 * top: 0, width: 10, height: 5 }".
 */
using System.Windows;

namespace Infragistics.Controls.Charts.VisualData
{
    internal static class VisualDataSerializer
    {
        public static string Serialize(this Rect rect)
        {
            return "{ left: " + rect.Left.ToString() + ", top: " + rect.Top.ToString() + ", width: " + rect.Width.ToString() + ", height: " + rect.Height.ToString() + " }";
        }
    }
}
