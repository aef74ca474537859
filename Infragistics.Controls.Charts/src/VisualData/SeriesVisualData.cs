using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics;

namespace Infragistics.Controls.Charts.VisualData
{

    /// <summary>
    /// A list containing visual data of IgDataChart series.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class SeriesVisualDataList : System.Collections.Generic.List<SeriesVisualData>
    {
    }

    /// <summary>
    /// A class containing visual data of IgDataChart series.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class SeriesVisualData
    {
        /// <summary>
        /// Creates a new SeriesVisualData class instance.
        /// </summary>
        public SeriesVisualData()
        {
            this.Shapes = new Infragistics.PrimitiveVisualDataList();
            this.MarkerShapes = new MarkerVisualDataList();
            this.PointerTooltips = new PointerTooltipVisualDataList();
            this.CalloutShapes = new CalloutVisualDataList();
            this.Layers = new SeriesVisualDataList();
        }

        /// <summary>
        /// Gets or sets name of this visual data.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets type(type name) of this visual data.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets viewport(bounds) of this visual data.
        /// </summary>
        public RectData Viewport { get; set; }

        /// <summary>
        /// Gets or sets opacity of this visual data.
        /// </summary>
        public double Opacity { get; set; }

        /// <summary>
        /// Gets or sets collection of primitive visual data components of this visual data.
        /// </summary>
        public Infragistics.PrimitiveVisualDataList Shapes { get; set; }

        /// <summary>
        /// Gets or sets collection of visual data of tooltips related to this visual data point.
        /// </summary>
        public PointerTooltipVisualDataList PointerTooltips { get; set; }

        /// <summary>
        /// Gets or sets collection of marker visual data owned by this visual data.
        /// </summary>
        public MarkerVisualDataList MarkerShapes { get; set; }

        /// <summary>
        /// Gets or sets collection of callout visual data for this visual data point.
        /// </summary>
        public CalloutVisualDataList CalloutShapes { get; set; }

        /// <summary>
        /// Gets or sets collection of visual data for sub-series.
        /// </summary>
        public SeriesVisualDataList Layers { get; set; }

        /// <summary>
        /// Gets or sets pixels for this visual data.
        /// </summary>
        public int[] Pixels { get; set; }

        /// <summary>
        /// Gets or sets pixels width for this visual data.
        /// </summary>
        public int PixelWidth { get; set; }

        /// <summary>
        /// Gets or sets pixels height for this visual data.
        /// </summary>
        public int PixelHeight { get; set; }

        internal virtual void ScaleByViewport()
        {
            foreach (var shape in this.Shapes)
            {
                shape.ScaleByViewport(this.Viewport);
            }

            foreach (var marker in this.MarkerShapes)
            {
                marker.ScaleByViewport(this.Viewport);
            }

            foreach (var tooltip in this.PointerTooltips)
            {
                tooltip.ScaleByViewport(this.Viewport);
            }

            foreach (var callout in this.CalloutShapes)
            {
                callout.ScaleByViewport(this.Viewport);
            }

            foreach (var layer in this.Layers)
            {
                layer.ScaleByViewport();
            }
        }

        /// <summary>
        /// Converts this SeriesVisualData to readable string format. Useful for debugging.
        /// </summary>
        public virtual string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");

            if (this.Name != null)
            {
                sb.AppendLine("name: \"" + this.Name + "\",");
            }

            sb.AppendLine("type: \"" + this.Type + "\", ");

            sb.AppendLine("opacity: " + this.Opacity.ToString() + ", ");

            sb.AppendLine("viewport: { left: " + this.Viewport.Left.ToString() +
                ", top: " + this.Viewport.Top.ToString() +
                ", width: " + this.Viewport.Width.ToString() +
                ", height: " + this.Viewport.Height.ToString() +
                "}, ");

            sb.AppendLine("shapes: [");
            for (int i = 0; i < this.Shapes.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Shapes[i].Serialize());
            }

            sb.AppendLine("],");

            sb.AppendLine("pointerTooltips: [");
            for (int i = 0; i < this.PointerTooltips.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.PointerTooltips[i].Serialize());
            }

            sb.AppendLine("],");

            if (this.CalloutShapes != null && this.CalloutShapes.Count > 0)
            {
                sb.AppendLine("calloutshapes: [");
                for (int i = 0; i < this.CalloutShapes.Count; i++)
                {
                    if (i != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(this.CalloutShapes[i].Serialize());
                }

                sb.AppendLine("],");
            }
            
            sb.AppendLine("markerShapes: [");
            for (int i = 0; i < this.MarkerShapes.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.MarkerShapes[i].Serialize());
            }

            sb.AppendLine("],");

            sb.AppendLine("layers: [");
            for (int i = 0; i < this.Layers.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Layers[i].Serialize());
            }

            sb.AppendLine("]");

            SerializeExtraProperties(sb);

            if (this.Pixels != null)
            {
                sb.AppendLine(", pixels: [");

                for (int i = 0; i < this.Pixels.Length; i++)
                {
                    if (i != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(this.Pixels[i].ToString());
                }

                sb.AppendLine("], ");

                sb.AppendLine("pixelWidth: " + this.PixelWidth.ToString() + ", ");
                sb.AppendLine("pixelHeight: " + this.PixelHeight.ToString());
            }

            sb.AppendLine("}");

            return sb.ToString();        
        }
        internal virtual void SerializeExtraProperties(StringBuilder sb)
        { 
        }
    }
}
