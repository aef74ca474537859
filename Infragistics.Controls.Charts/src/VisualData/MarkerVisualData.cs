using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    /// A list containing visual data of series markers.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class MarkerVisualDataList : System.Collections.Generic.List<MarkerVisualData>
    {
    }

    /// <summary>
    /// A class containing visual data of a series marker.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class MarkerVisualData
    {
        /// <summary>
        /// Gets or sets the X position of the marker.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the Y position of the marker.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Gets or sets the index of the marker.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets appearance of the marker.
        /// </summary>
        public PrimitiveAppearanceData MarkerAppearance { get; set; }

        /// <summary>
        /// Gets or sets type of the marker.
        /// </summary>
        public string MarkerType { get; set; }

        /// <summary>
        /// Gets or sets the template used to display the marker.
        /// </summary>
        public DataTemplate ContentTemplate { get; set; }

        /// <summary>
        /// Gets or sets whether the marker is visible.
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// Converts this MarkerVisualData to readable string format. Useful for debugging.
        /// </summary>
        public string Serialize()
        {
            string result = "{ x: " + this.X.ToString() +
                ", y: " + this.Y.ToString() +
                ", index: " + this.Index.ToString() +
                ", markerAppearance: " + (this.MarkerAppearance != null ? this.MarkerAppearance.Serialize() : "null") +
                ", markerType: \"" + this.MarkerType + "\"" +
                ", isVisible: " + (this.IsVisible ? "true" : "false");

            if (this.Bounds != null)
            {
                result = result + ", bounds: { left: " + this.Bounds.Left.ToString() +
                    ", top:" + this.Bounds.Top.ToString() +
                    ", width:" + this.Bounds.Width.ToString() +
                    ", height: " + this.Bounds.Height.ToString() + "}";
            }

            result += " }";
            return result;
        }

        internal void ScaleByViewport(RectData viewport)
        {
            this.X = (this.X - viewport.Left) / viewport.Width;
            this.Y = (this.Y - viewport.Top) / viewport.Height;

            if (this.Bounds != null)
            {
                double left = (this.Bounds.Left - viewport.Left) / viewport.Width;
                double top = (this.Bounds.Top - viewport.Top) / viewport.Height;
                double right = (this.Bounds.Left + this.Bounds.Width - viewport.Left) / viewport.Width;
                double bottom = (this.Bounds.Top + this.Bounds.Height - viewport.Top) / viewport.Height;
                this.Bounds = new RectData(left, top, right - left, bottom - top);
            }
        }

        /// <summary>
        /// Gets or sets bounds of the marker.
        /// </summary>
        public RectData Bounds { get; set; }
    }
}
