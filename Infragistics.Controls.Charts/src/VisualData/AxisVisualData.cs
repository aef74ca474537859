using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    /// A list containing visual data of axis' label.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class AxisVisualDataList : System.Collections.Generic.List<AxisVisualData>
    {
    }

    /// <summary>
    /// A class containing visual data of axis' and axis' label.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class AxisVisualData
    {
        /// <summary>
        /// Creates a new AxisVisualData class instance.
        /// </summary>
        public AxisVisualData()
        {
            this.TickMarksLength = 0;
            this.Labels = new AxisLabelVisualDataList();
            this.Title = new ChartTitleVisualData();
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
        /// Gets or sets viewport(bounds) of axis.
        /// </summary>
        public RectData Viewport { get; set; }

        /// <summary>
        /// Gets or sets axis' ticks length.
        /// </summary>
        public double TickMarksLength { get; set; }

        /// <summary>
        /// Gets or sets primitive visual data for axis' ticks.
        /// </summary>
        public PrimitiveVisualData TickMarks { get; set; }

        /// <summary>
        /// Gets or sets axis' labels collection of visual data.
        /// </summary>
        public AxisLabelVisualDataList Labels { get; set; }

        /// <summary>
        /// Gets or sets a primitive visual data for axis' line.
        /// </summary>
        public PrimitiveVisualData AxisLine { get; set; }

        /// <summary>
        /// Gets or sets primitive visual data for axis' major lines.
        /// </summary>
        public PrimitiveVisualData MajorLines { get; set; }

        /// <summary>
        /// Gets or sets primitive visual data for axis' minor lines.
        /// </summary>
        public PrimitiveVisualData MinorLines { get; set; }

        /// <summary>
        /// Gets or sets primitive visual data for axis' stripes.
        /// </summary>
        public PrimitiveVisualData Strips { get; set; }

        /// <summary>
        /// Gets or sets labels plot area visual data.
        /// </summary>
        public RectData LabelsPlotArea { get; set; }

        /// <summary>
        /// Gets or sets viewport(bounds) of axis' label.
        /// </summary>
        public RectData LabelsViewport { get; set; }

        /// <summary>
        /// Gets or sets axis' title visual data.
        /// </summary>
        public ChartTitleVisualData Title { get; set; }

        /// <summary>
        /// Gets or sets axes annotations colections of backing visual datas.
        /// </summary>
        public List<RectangleVisualData> AnnotationBackings { get; set; }

        internal void ScaleByViewport()
        {
            bool bTopToBottom = true;

            if (this.Type.Equals("NumericYAxis") ||
                this.Type.Equals("CategoryYAxis") ||
                this.Type.Equals("PercentChangeYAxis"))
            {
                bTopToBottom = false;
            }

            foreach (var label in this.Labels)
            {
                label.ScaleByViewport(this.LabelsViewport, bTopToBottom);
            }

            this.TickMarks.ScaleByViewport(this.LabelsViewport);
            this.AxisLine.ScaleByViewport(this.LabelsViewport);

            if (this.Title != null)
            {
                this.Title.ScaleByViewport(this.LabelsViewport);
            }

            this.MajorLines.ScaleByViewport(this.Viewport);
            this.MinorLines.ScaleByViewport(this.Viewport);
            this.Strips.ScaleByViewport(this.Viewport);

            if (this.AnnotationBackings != null)
            {
                foreach (var shape in this.AnnotationBackings)
                {
                    shape.ScaleByViewport(this.LabelsViewport);
                }
            }
        }


        /// <summary>
        /// Converts this AxisVisualData to readable string format. Useful for debugging.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");
            if (this.Name != null)
            {
                sb.AppendLine("name: \"" + this.Name + "\",");
            }

            sb.AppendLine("type: \"" + this.Type + "\", ");
            sb.AppendLine("tickMarksLength: \"" + this.TickMarksLength.ToString() + "\", ");

            sb.AppendLine("viewport: " + this.Viewport.Serialize() + ", ");

            sb.AppendLine("labelsViewport: " + this.LabelsViewport.Serialize() + ", ");
            if (this.LabelsPlotArea != null)
            {
                sb.AppendLine("labelsPlotArea: " + this.LabelsPlotArea.Serialize() + ", ");
            }

            sb.AppendLine("labels: [");
            for (int i = 0; i < this.Labels.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Labels[i].Serialize());
            }

            sb.AppendLine("],");

            if (this.Title != null)
            {
                sb.AppendLine("title: " + (this.Title != null ? this.Title.Serialize() : "null") + ", ");
            }

            sb.AppendLine("axisLine: " + (this.AxisLine != null ? this.AxisLine.Serialize() : "null") + ", ");
            sb.AppendLine("tickMarks: " + (this.TickMarks != null ? this.TickMarks.Serialize() : "null") + ", ");
            if (this.AnnotationBackings != null)
            {
                sb.AppendLine("annotationBackings: [");
                for (int i = 0; i < this.AnnotationBackings.Count; i ++)
                {
                    if (i != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(this.AnnotationBackings[i].Serialize());
                }

                sb.AppendLine("],");
            }

            if (this.MajorLines != null || this.MinorLines != null || this.Strips != null)
            {
                sb.AppendLine("majorLines: " + (this.MajorLines != null ? this.MajorLines.Serialize() : "null") + ", ");
                sb.AppendLine("minorLines: " + (this.MinorLines != null ? this.MinorLines.Serialize() : "null") + ", ");
                sb.AppendLine("strips: " + (this.Strips != null ? this.Strips.Serialize() : "null"));
            }

            sb.AppendLine("}");

            return sb.ToString();        
        }
    }
}
