using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    /// The class representing data for a certain legend item in a data legend chart.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class LegendItemVisualData
    {
        /// <summary>
        /// Creates a new LegendItemVisualData class instance.
        /// </summary>
        public LegendItemVisualData()
        {
            this.LabelBounds = RectData.Empty;
            this.Appearance = new PrimitiveAppearanceData();
        }
        /// <summary>
        /// Text of this visual data legend item.
        /// </summary>
        public String Label { get; set; }

        /// <summary>
        /// Visual data area of this legend item label.
        /// </summary>
        public RectData LabelBounds { get; set; }

        /// <summary>
        /// Appearance of this visual data legend item.
        /// </summary>
        public PrimitiveAppearanceData Appearance { get; set; }

        /// <summary>
        /// Appearance of the label of this visual data legend item.
        /// </summary>
        public LabelAppearanceData LabelAppearance { get; set; }

        /// <summary>
        /// Visual data area of this legend item.
        /// </summary>
        public RectData Bounds { get; set; }

        /// <summary>
        /// Visual data area of the badge of this legend item.
        /// </summary>
        public RectData BadgeBounds { get; set; }

        /// <summary>
        /// Converts this LegendItemVisualData to readable string format. Useful for debugging.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");
            if (this.Label != null)
                sb.AppendLine("label: \"" + this.Label + "\", ");
            if (this.Appearance != null)
                sb.AppendLine("appearance: " + this.Appearance.Serialize() + ", ");
            if (this.LabelAppearance != null)
                sb.AppendLine("labelAppearance: " + this.LabelAppearance.Serialize() + ", ");
            Func<RectData, string> bs = (rect) =>
                {
                    if (rect == null)
                        return "null";
                    return "{ left: " + rect.Left.ToString() +
                        ", top: " + rect.Top.ToString() +
                        ", width: " + rect.Width.ToString() +
                        ", height: " + rect.Height.ToString() + "}";
                };
            sb.AppendLine("bounds: " + bs(this.Bounds) + ", ");
            sb.AppendLine("badgeBounds: " + bs(this.BadgeBounds) + ", ");
            sb.AppendLine("labelBounds: " + bs(this.LabelBounds));
            sb.AppendLine("}");
                        
            return sb.ToString();        
        }
    }

    /// <summary>
    /// A class encapsulating the collection of <see cref="LegendItemVisualData"/> instances.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class LegendVisualDataList : System.Collections.Generic.List<LegendItemVisualData>
    {
    }

    /// <summary>
    /// A class containing visual data of a DataLegend.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class LegendVisualData
    {
        /// <summary>
        /// Creates a new LegendVisualData class instance.
        /// </summary>
        public LegendVisualData()
        {
            this.Items = new LegendVisualDataList();
        }
        /// <summary>
        /// Gets or sets visual data for legend items.
        /// </summary>
        public LegendVisualDataList Items { get; set; }

        /// <summary>
        /// Visual data for this legend viewport.
        /// </summary>
        public RectData Viewport { get; set; }

        /// <summary>
        /// Visual data for this legend width.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Visual data for this legend height.
        /// </summary>
        public double Height { get; set; }
        /// <summary>
        /// Converts this LegendVisualData to readable string format. Useful for debugging.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2241:ProvideCorrectArgumentsToFormattingMethods")]
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");

            sb.AppendLine("width: " + this.Width.ToString() + ",");
            sb.AppendLine("height: " + this.Height.ToString() + ",");
            sb.AppendLine("items: [");
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Items[i].Serialize());
            }

            sb.AppendLine("],");

            sb.AppendLine("}");

            return sb.ToString();        
        }
    }
}
