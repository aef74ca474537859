/*
 * Holds the geometry, appearance and label data of pie slices and converts each slice either to
 * viewport-relative coordinates or to a readable text form. ScaleByViewport overwrites the label
 * bounds and origins with values relative to a viewport rectangle and hands the same viewport to
 * both paths. Because it replaces the values in place, a second call would rescale data that is
 * already scaled. PieChartVisualData prevents this with its IsViewportScaled flag. Serialize
 * writes only the parts that are present, then always writes the label angle and bounds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics;
using System.Windows;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    /// The class representing data for a single slice.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class PieSliceVisualDataList : System.Collections.Generic.List<PieSliceVisualData>
    {
    }

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class PieSliceVisualData
    {
        public PieSliceVisualData()
        {
            // Starting with RectData.Empty lets the IsEmpty check in ScaleByViewport skip label
            // bounds until real bounds are assigned.
            this.LabelBounds = RectData.Empty;
        }

        public double StartAngle { get; set; }

        public double EndAngle { get; set; }

        public PointData Origin { get; set; }

        public PointData ExplodedOrigin { get; set; }

        public double Radius { get; set; }

        public double ExplodedRadius { get; set; }

        public double InnerExtentStart { get; set; }

        public double InnerExtentEnd { get; set; }

        public bool IsSelected { get; set; }

        public bool IsExploded { get; set; }

        public bool IsOthersSlice { get; set; }

        public int Index { get; set; }

        public string Label { get; set; }

        public double LabelAngle { get; set; }

        public RectData LabelBounds { get; set; }

        public PrimitiveAppearanceData Appearance { get; set; }

        public LabelAppearanceData LabelAppearance { get; set; }

        public PrimitiveAppearanceData LeaderLineAppearance { get; set; }

        public PathVisualData SlicePath { get; set; }

        public PathVisualData LeaderLinePath { get; set; }

        public void ScaleByViewport(RectData viewport)
        {
            // Each path is null-checked because a slice may have no slice or leader-line geometry,
            // and each path scales its own points against the same viewport.
            if (this.SlicePath != null)
                this.SlicePath.ScaleByViewport(viewport);
            if (this.LeaderLinePath != null)
                this.LeaderLinePath.ScaleByViewport(viewport);
            if (!this.LabelBounds.IsEmpty)
            {
                // The corners are mapped, then width and height are rebuilt from them. Example:
                // with viewport left 100 and width 200, a label at left 150 with width 50 gives
                // left 0.25, right 0.5, width 0.25.
                double left = (this.LabelBounds.Left - viewport.Left) / viewport.Width;
                double top = (this.LabelBounds.Top - viewport.Top) / viewport.Height;
                double right = (this.LabelBounds.Left + this.LabelBounds.Width - viewport.Left) / viewport.Width;
                double bottom = (this.LabelBounds.Top + this.LabelBounds.Height - viewport.Top) / viewport.Height;
                this.LabelBounds = new RectData(left, top, right - left, bottom - top);
            }
            // Origins scale the same way as the label bounds. Example: with viewport top 50 and
            // height 400, Y 250 becomes 0.5.
            if (this.Origin != null)
                this.Origin = new PointData((this.Origin.X - viewport.Left) / viewport.Width, (this.Origin.Y - viewport.Top) / viewport.Height);
            if (this.ExplodedOrigin != null)
                this.ExplodedOrigin = new PointData((this.ExplodedOrigin.X - viewport.Left) / viewport.Width, (this.ExplodedOrigin.Y - viewport.Top) / viewport.Height);
        }

        /// <summary>
        /// Converts this PieSliceVisualData to readable string format. Useful for debugging.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");
            if (this.Label != null)
            {
                // Backslashes are doubled before quotes are escaped, so the backslash added for a
                // quote is not doubled again. Example: a"b becomes a\"b.
                sb.AppendLine("label: \"" + this.Label.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\", ");
            }

            if (this.Appearance != null)
                sb.AppendLine("appearance: " + this.Appearance.Serialize() + ", ");
            if (this.LabelAppearance != null)
                sb.AppendLine("labelAppearance: " + this.LabelAppearance.Serialize() + ", ");
            if (this.LeaderLineAppearance != null)
                sb.AppendLine("leaderLineAppearance: " + this.LeaderLineAppearance.Serialize() + ", ");
            if (this.SlicePath != null)
                sb.AppendLine("slicePath: " + this.SlicePath.Serialize() + ", ");
            if (this.LeaderLinePath != null)
            {
                // The leader line is serialized once, and its entry is omitted when the result is
                // null.
                string leaderLineSerialized = this.LeaderLinePath.Serialize();
                if (leaderLineSerialized != null)
                    sb.AppendLine("leaderLinePath: " + leaderLineSerialized + ", ");
            }
            sb.AppendLine("labelAngle: " +  this.LabelAngle.ToString() + ", ");
            // Label bounds are always written, even when empty, and close the object without a
            // trailing comma.
            sb.AppendLine("labelBounds: { left: " + this.LabelBounds.Left.ToString() +
                                    ", top: " + this.LabelBounds.Top.ToString() +
                    ", width: " + this.LabelBounds.Width.ToString() +
                    ", height: " + this.LabelBounds.Height.ToString() +
                    "}");            
            sb.AppendLine("}");

            return sb.ToString();        
        }
    }
}
