using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Infragistics
{
    /// <summary>
    /// Represents an abstract base class for a segment of a PathFigure
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public abstract class SegmentData : IVisualData
    {
        /// <summary>
        /// Returns the type of the segment
        /// </summary>
        public abstract string Type
        {
            get;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");

            sb.AppendLine( "type: \"" + this.Type + "\", ");

            sb.AppendLine(SerializeOverride());
            
            sb.AppendLine("}");

            return sb.ToString();
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected virtual string SerializeOverride()
        {
            return "";
        }

        /// <summary>
        /// Scales the data in the segment using the provided viewport
        /// </summary>
        public abstract void ScaleByViewport(RectData viewport);

        /// <summary>
        /// Gets the data points of the segment
        /// </summary>
        public abstract void GetPointsOverride(List<PointData> current, GetPointsSettings settings);
    }

    /// <summary>
    /// Represents a LineSegment of a path figure
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class LineSegmentData : SegmentData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="LineSegmentData"/>
        /// </summary>
        public LineSegmentData()
        {
            this.Point = new PointData(double.NaN, double.NaN);
        }

        internal LineSegmentData(System.Windows.Media.LineSegment seg)
        {
            this.Point = Infragistics.PointData.FromPoint(seg.Point);
        }

        /// <summary>
        /// Returns "Line"
        /// </summary>
        public override string Type
        {
            get
            {
                return "Line";
            }
        }

        /// <summary>
        /// Gets or sets the first point
        /// </summary>
        public PointData Point
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            return "point: { x: " + this.Point.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.Point.Y.ToString(CultureInfo.InvariantCulture) + "}";
        }

        /// <summary>
        /// Scales the data in the segment using the provided viewport
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            this.Point = new PointData((this.Point.X - viewport.Left) / viewport.Width, (this.Point.Y - viewport.Top) / viewport.Height);
        }

        /// <summary>
        /// Gets the data points of the segment
        /// </summary>
        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            current.Add(new PointData(this.Point.X, this.Point.Y));
        }
    }

    /// <summary>
    /// Represents a PolylineSegment of a path figure
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PolylineSegmentData : SegmentData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PolylineSegmentData"/>
        /// </summary>
        public PolylineSegmentData()
        {
            this.Points = new List<PointData>();
        }

        internal PolylineSegmentData(System.Windows.Media.PolyLineSegment poly)
        {
            this.Points = new List<PointData>();

            for (int i = 0; i < poly.Points.Count; i++)
            {
                this.Points.Add(PointData.FromPoint(poly.Points[i]));
            }
        }

        /// <summary>
        /// Returns "Polyline"
        /// </summary>
        public override string Type
        {
            get
            {
                return "Polyline";
            }
        }

        /// <summary>
        /// Gets or sets a list of <see cref="PointData"/>
        /// </summary>
        public List<PointData> Points
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("points: [");

            for (int i = 0; i < this.Points.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append("{ x: " + this.Points[i].X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.Points[i].Y.ToString(CultureInfo.InvariantCulture) + "}");
            }

            sb.AppendLine("]");

            return sb.ToString();
        }

        /// <summary>
        /// Scales the data in the segment using the provided viewport
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            for (int i = 0; i < this.Points.Count; i++)
            {
                this.Points[i] = new PointData((this.Points[i].X - viewport.Left) / viewport.Width, (this.Points[i].Y - viewport.Top) / viewport.Height);
            }
        }

        /// <summary>
        /// Gets the data points of the segment
        /// </summary>
        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            for (int i = 0; i < this.Points.Count; i++)
            {
                current.Add(new PointData(this.Points[i].X, this.Points[i].Y));
            }
        }
    }

    /// <summary>
    /// Represents a BezierSegment of a path figure
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class BezierSegmentData : SegmentData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="BezierSegmentData"/>
        /// </summary>
        public BezierSegmentData()
        {
            this.Points = new List<PointData>();
        }

        internal BezierSegmentData(System.Windows.Media.BezierSegment segment)
        {
            this.Points = new List<PointData>();
            this.Points.Add(PointData.FromPoint(segment.Point1));
            this.Points.Add(PointData.FromPoint(segment.Point2));
            this.Points.Add(PointData.FromPoint(segment.Point3));
        }

        /// <summary>
        /// Returns "Bezier"
        /// </summary>
        public override string Type
        {
            get
            {
                return "Bezier";
            }
        }

        /// <summary>
        /// Gets or sets a list of <see cref="PointData"/>
        /// </summary>
        public List<PointData> Points
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("points: [");

            for (int i = 0; i < this.Points.Count; i++)
            {
                if (this.Points[i] == null)
                {
                    break;
                }

                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append("{ x: " + this.Points[i].X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.Points[i].Y.ToString(CultureInfo.InvariantCulture) + "}");
            }

            sb.AppendLine("]");

            return sb.ToString();
        }

        /// <summary>
        /// Scales the data in the segment using the provided viewport
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            for (int i = 0; i < this.Points.Count; i++)
            {
                if (this.Points[i] == null)
                {
                    break;
                }

                this.Points[i] = new PointData((this.Points[i].X - viewport.Left) / viewport.Width, (this.Points[i].Y - viewport.Top) / viewport.Height);
            }
        }

        /// <summary>
        /// Gets the data points of the segment
        /// </summary>
        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            for (int i = 0; i < this.Points.Count; i++)
            {
                current.Add(new PointData(this.Points[i].X, this.Points[i].Y));
            }
        }
    }

    /// <summary>
    /// Represents a PolyBezierSegment of a path figure
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PolyBezierSegmentData : SegmentData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PolyBezierSegmentData"/>
        /// </summary>
        public PolyBezierSegmentData()
        {
            this.Points = new List<PointData>();
        }

        internal PolyBezierSegmentData(System.Windows.Media.PolyBezierSegment poly)
        {
            this.Points = new List<PointData>();

            for (int i = 0; i < poly.Points.Count; i++)
            {
                this.Points.Add(PointData.FromPoint(poly.Points[i]));
            }
        }

        /// <summary>
        /// Returns "PolyBezierSpline"
        /// </summary>
        public override string Type
        {
            get
            {
                return "PolyBezierSpline";
            }
        }

        /// <summary>
        /// Gets or sets a list of <see cref="PointData"/>
        /// </summary>
        public List<PointData> Points
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("points: [");

            for (int i = 0; i < this.Points.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append("{ x: " + this.Points[i].X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.Points[i].Y.ToString(CultureInfo.InvariantCulture) + "}");
            }

            sb.AppendLine("]");

            return sb.ToString();
        }

        /// <summary>
        /// Scales the data in the segment using the provided viewport
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            for (int i = 0; i < this.Points.Count; i++)
            {
                this.Points[i] = new PointData((this.Points[i].X - viewport.Left) / viewport.Width, (this.Points[i].Y - viewport.Top) / viewport.Height);
            }
        }

        /// <summary>
        /// Gets the data points of the segment
        /// </summary>
        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            for (int i = 0; i < this.Points.Count; i++)
            {
                current.Add(new PointData(this.Points[i].X, this.Points[i].Y));
            }
        }
    }


    /// <summary>
    /// Represents an ArcSegment of a path figure
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ArcSegmentData : SegmentData
    {
        /// <summary>
        /// Creates a new instance of the class
        /// </summary>
        public ArcSegmentData()
        {
            this.Point = new PointData(double.NaN, double.NaN);
            this.IsLargeArc = false;
            this.IsCounterClockwise = true;
            this.RotationAngle = 0;
        }

        internal ArcSegmentData(System.Windows.Media.ArcSegment arc)
        {
            this.Point = PointData.FromPoint(arc.Point);
            this.IsLargeArc = arc.IsLargeArc;
            this.IsCounterClockwise = arc.SweepDirection == System.Windows.Media.SweepDirection.Counterclockwise;
            this.SizeX = arc.Size.Width;
            this.SizeY = arc.Size.Height;
            this.RotationAngle = arc.RotationAngle;
        }

        /// <summary>
        /// Returns "Arc"
        /// </summary>
        public override string Type
        {
            get
            {
                return "Arc";
            }
        }

        /// <summary>
        /// Gets or sets the point
        /// </summary>
        public PointData Point
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the arc should take into account large arc parameters
        /// </summary>
        public bool IsLargeArc
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the arc should is drawn counter clockwise or clockwise
        /// </summary>
        public bool IsCounterClockwise
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the X radius on the ellipse
        /// </summary>
        public double SizeX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Y radius on the ellipse
        /// </summary>
        public double SizeY
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the rotation of the ellise defined by the radii
        /// </summary>
        public double RotationAngle
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            return "point: { x: " + this.Point.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.Point.Y.ToString(CultureInfo.InvariantCulture) + " }" +
                   ", isLargeArc: " + (this.IsLargeArc ? "true" : "false") + ", isCounterClockwise: " + (this.IsCounterClockwise ? "true" : "false") +          
                   ", sizeX: " + this.SizeX.ToString(CultureInfo.InvariantCulture) + ", sizeY: " + this.SizeY.ToString(CultureInfo.InvariantCulture) +
                   ", rotationAngle: " + this.RotationAngle.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Scales the data in the segment using the provided viewport
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            this.Point = new PointData((this.Point.X - viewport.Left) / viewport.Width, (this.Point.Y - viewport.Top) / viewport.Height);

            this.SizeX /= viewport.Width;
            this.SizeY /= viewport.Height;
        }

        /// <summary>
        /// Gets the data points of the segment
        /// </summary>
        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            current.Add(new PointData(this.Point.X, this.Point.Y));
        }
    }
}
