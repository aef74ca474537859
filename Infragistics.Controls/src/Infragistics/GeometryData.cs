using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Infragistics
{
    /// <summary>
    /// Abstract base class for all geometry
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public abstract class GeometryData : IVisualData
    {
        /// <summary>
        /// Gets the type of the geometry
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
            return "{ type: \"" + this.Type + "\", " + SerializeOverride() + "}";
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected virtual string SerializeOverride()
        {
            return "";
        }

        /// <summary>
        /// Scales the geometry according to the provided viewport 
        /// </summary>
        public abstract void ScaleByViewport(RectData viewport);

        /// <summary>
        /// Gets the data points defining the geomery
        /// </summary>
        public abstract void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings);
    }


    /// <summary>
    /// Represents a Path geometry
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PathGeometryData : GeometryData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PathGeometryData"/> class
        /// </summary>
        public PathGeometryData()
        {
            this.Figures = new List<PathFigureData>();
        }

        /// <summary>
        /// Gets the type of the geometry
        /// </summary>
        public override string Type
        {
            get
            {
                return "Path";
            }
        }

        /// <summary>
        /// Gets or sets a list of <see cref="PathFigureData" />
        /// </summary>
        public List<PathFigureData> Figures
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

            sb.AppendLine("figures: [");

            for (int i = 0; i < this.Figures.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Figures[i].Serialize());
            }

            sb.AppendLine("]");

            return sb.ToString();
        }

        /// <summary>
        /// Scales the geometry according to the provided viewport 
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            foreach (var fig in this.Figures)
            {
                fig.ScaleByViewport(viewport);
            }
        }

        /// <summary>
        /// Gets the data points defining the geomery
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            for (int i = 0; i < this.Figures.Count; i++)
            {
                this.Figures[i].GetPointsOverride(points, settings);
            }
        }
    }

    /// <summary>
    /// Represents a Line geometry
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class LineGeometryData : GeometryData
    {
        /// <summary>
        /// Gets the type of the geometry
        /// </summary>
        public override string Type
        {
            get
            {
                return "Line";
            }
        }

        /// <summary>
        /// Gets or sets the first point x coordinates
        /// </summary>
        public double X1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the first point y coordinates
        /// </summary>
        public double Y1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the second point x coordinates
        /// </summary>
        public double X2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the second point y coordinates
        /// </summary>
        public double Y2
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            return "x1: " + this.X1.ToString(CultureInfo.InvariantCulture) + ", y1: " + this.Y1.ToString(CultureInfo.InvariantCulture) + ", x2: " + this.X2.ToString(CultureInfo.InvariantCulture) + ", y2:" + this.Y2.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Scales the geometry according to the provided viewport 
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            this.X1 = (this.X1 - viewport.Left) / viewport.Width;
            this.Y1 = (this.Y1 - viewport.Top) / viewport.Height;
            this.X2 = (this.X2 - viewport.Left) / viewport.Width;
            this.Y2 = (this.Y2 - viewport.Top) / viewport.Height;
        }

        /// <summary>
        /// Gets the data points defining the geomery
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            List<PointData> current = new List<PointData>();
            points.Add(current);
            current.Add(new PointData(this.X1, this.Y1));
            current.Add(new PointData(this.X2, this.Y2));
        }
    }

    /// <summary>
    /// Represents a Rectangle geometry
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class RectangleGeometryData : GeometryData
    {
        /// <summary>
        /// Gets the type of the geometry
        /// </summary>
        public override string Type
        {
            get
            {
                return "Rectangle";
            }
        }

        /// <summary>
        /// Gets or sets the x coordinate of the Rectangle
        /// </summary>
        public double X
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the y coordinate of the Rectangle
        /// </summary>
        public double Y
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the width of the Rectangle
        /// </summary>
        public double Width
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the height of the Rectangle
        /// </summary>
        public double Height
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            return "x: " + this.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.Y.ToString(CultureInfo.InvariantCulture) + ", width: " + this.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.Height.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Scales the geometry according to the provided viewport 
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            this.X = (this.X - viewport.Left) / viewport.Width;
            this.Y = (this.Y - viewport.Top) / viewport.Height;
            this.Width = (this.Width) / viewport.Width;
            this.Height = (this.Height) / viewport.Height;
        }

        /// <summary>
        /// Gets the data points defining the geomery
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            List<PointData> current = new List<PointData>();
            points.Add(current);
            // add TL
            current.Add(new PointData(this.X, this.Y));
            // add TR
            current.Add(new PointData(this.X + this.Width, this.Y));
            // add BR
            current.Add(new PointData(this.X + this.Width, this.Y + this.Height));
            // add BL
            current.Add(new PointData(this.X, this.Y + this.Height));
        }
    }

    /// <summary>
    /// Represents an Ellipse geometry
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class EllipseGeometryData : GeometryData
    {
        /// <summary>
        /// Gets the type of the geometry
        /// </summary>
        public override string Type
        {
            get
            {
                return "Ellipse";
            }
        }

        /// <summary>
        /// Gets or sets the x coordinate of the Ellipse center
        /// </summary>
        public double CenterX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the y coordinate of the Ellipse center
        /// </summary>
        public double CenterY
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the X radius
        /// </summary>
        public double RadiusX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Y radius
        /// </summary>
        public double RadiusY
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the serialized string
        /// </summary>
        protected override string SerializeOverride()
        {
            return "centerX: " + this.CenterX.ToString(CultureInfo.InvariantCulture) + ", centerY: " + this.CenterY.ToString(CultureInfo.InvariantCulture) + ", radiusX: " + this.RadiusX.ToString(CultureInfo.InvariantCulture) + ", radiusY: " + this.RadiusY.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Scales the geometry according to the provided viewport 
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            this.CenterX = (this.CenterX - viewport.Left) / viewport.Width;
            this.CenterY = (this.CenterY - viewport.Top) / viewport.Height;
            this.RadiusX /= viewport.Width;
            this.RadiusY /= viewport.Height;
        }

        /// <summary>
        /// Gets the data points defining the geomery
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            // not much we can do here really
            List<PointData> current = new List<PointData>();
            points.Add(current);
            current.Add(new PointData(this.CenterX, this.CenterY));
        }

    }
}
