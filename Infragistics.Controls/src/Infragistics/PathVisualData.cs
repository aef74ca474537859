using System.Collections.Generic;
using System.Text;

namespace Infragistics
{
    /// <summary>
    /// Represents a Path item that can be used by RealtimeVisual with the asynchronous mechanism
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PathVisualData : PrimitiveVisualData
    {
        /// <summary>
        /// Gets the type of the visual
        /// </summary>
        public override string Type
        {
            get
            {
                return "Path";
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="PathVisualData" /> class
        /// </summary>
        public PathVisualData()
            : base("path1")
        {
            // add empty data
            this.Data = new List<GeometryData>();
        }

        internal PathVisualData(string name, System.Windows.Shapes.Path path)
            : base(name)
        {
            this.Data = AppearanceHelper.FromGeometry(path.Data);

            AppearanceHelper.GetShapeAppearance(this.Appearance, path);
        }

        internal PathVisualData(string name, System.Windows.Shapes.Line line)
            : base(name)
        {
            this.Data = AppearanceHelper.FromLineData(line);

            AppearanceHelper.GetShapeAppearance(this.Appearance, line);
        }

        /// <summary>
        /// Gets or sets a list of <see cref="GeometryData"/>
        /// </summary>
        public List<GeometryData> Data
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

            sb.AppendLine("data: [");

            for (int i = 0; i < this.Data.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Data[i] != null ? this.Data[i].Serialize() : "null");
            }

            sb.AppendLine("]");

            return sb.ToString();
        }

        /// <summary>
        /// Scales the item by the provided viewport. The scaling operation might not be supported for all geometry types.
        /// </summary>
        /// <param name="viewport"></param>
        public override void ScaleByViewport(RectData viewport)
        {
            base.ScaleByViewport(viewport);

            foreach (var d in this.Data)
            {
                d.ScaleByViewport(viewport);
            }
        }

        /// <summary>
        /// Gets the data point that define the visual
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            for (int i = 0; i < this.Data.Count; i++)
            {
                this.Data[i].GetPointsOverride(points, settings);
            }
        }
    }
}
