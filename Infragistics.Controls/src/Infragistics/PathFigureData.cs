/*
 * Holds one path figure as a start point plus an ordered list of segment data, built empty or
 * converted from a WPF PathFigure. Serialize writes JSON-like text and hands each segment's text
 * to its own Serialize. ScaleByViewport and GetPointsOverride both handle StartPoint first and
 * then walk Segments in order, so segment output follows the start point.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Infragistics
{
    /// <summary>
    /// Represents a Figure of a Path geometry
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PathFigureData : IVisualData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PathFigureData" />
        /// </summary>
        public PathFigureData()
        {
            this.Segments = new List<SegmentData>();
            // A NaN start point marks an unset position. GetPointsOverride still emits it unless
            // the settings say to ignore the start point.
            this.StartPoint = new PointData(double.NaN, double.NaN);
        }

        internal PathFigureData(System.Windows.Media.PathFigure fig)
        {
            this.Segments = new List<SegmentData>();
            this.StartPoint = Infragistics.PointData.FromPoint(fig.StartPoint);

            for (int i = 0; i < fig.Segments.Count; i++)
            {
                var seg = fig.Segments[i];

                SegmentData sd = null;

                if (seg is System.Windows.Media.LineSegment)
                {
                    sd = new LineSegmentData((System.Windows.Media.LineSegment)seg);
                }
                else if (seg is System.Windows.Media.PolyLineSegment)
                {
                    sd = new PolylineSegmentData((System.Windows.Media.PolyLineSegment)seg);
                }
                else if (seg is System.Windows.Media.ArcSegment)
                {
                    sd = new ArcSegmentData((System.Windows.Media.ArcSegment)seg);
                }
                else if (seg is System.Windows.Media.PolyBezierSegment)
                {
                    sd = new PolyBezierSegmentData((System.Windows.Media.PolyBezierSegment)seg);
                }
                else if (seg is System.Windows.Media.BezierSegment)
                {
                    sd = new BezierSegmentData((System.Windows.Media.BezierSegment)seg);
                }

                // Segment kinds not matched by the checks above leave sd null and are skipped, so
                // Segments can end up shorter than fig.Segments.
                if (sd != null)
                {
                    this.Segments.Add(sd);
                }
            }

        }

        /// <summary>
        /// Gets or sets the start point
        /// </summary>
        public PointData StartPoint
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a list of <see cref="SegmentData" />
        /// </summary>
        public List<SegmentData> Segments
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");

            // A null StartPoint leaves out the startPoint field entirely, and the text goes
            // straight to segments.
            if (this.StartPoint != null)
            {
                sb.AppendLine("startPoint: { x: " + this.StartPoint.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.StartPoint.Y.ToString(CultureInfo.InvariantCulture) + "}, ");
            }

            sb.AppendLine("segments: [");

            for (int i = 0; i < this.Segments.Count; i++)
            {
                // A separator goes only between entries, so zero or one segment produces no comma.
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Segments[i].Serialize());
            }

            sb.AppendLine("]");
            sb.AppendLine("}");

            return sb.ToString();
        }

        internal void ScaleByViewport(RectData viewport)
        {
            // This maps the point into viewport-relative units. For example, with Left 100, Top
            // 50, Width 200 and Height 100, the point (200, 100) becomes (0.5, 0.5).
            if (this.StartPoint != null)
                this.StartPoint = new PointData((this.StartPoint.X - viewport.Left) / viewport.Width, (this.StartPoint.Y - viewport.Top) / viewport.Height);

            for (int i = 0; i < this.Segments.Count; i++)
            {
                this.Segments[i].ScaleByViewport(viewport);
            }
        }

        /// <summary>
        /// Gets the data points that define the figure
        /// </summary>
        public void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            // Each figure gets its own new list, added to points before any segment fills it. So
            // every figure yields one run, even an empty one, and all of its segments append to
            // that same run.
            List<PointData> current = new List<PointData>();
            points.Add(current);

            // When this setting is false, StartPoint must be non-null, because its X and Y are
            // read directly.
            if (settings.IgnoreFigureStartPoint == false)
            {
                current.Add(new PointData(this.StartPoint.X, this.StartPoint.Y));
            }

            for (int i = 0; i < this.Segments.Count; i++)
            {
                this.Segments[i].GetPointsOverride(current, settings);
            }
        }
    }
}
