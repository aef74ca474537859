using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    /// This class contains main visual data for <see cref="XamDataChart"/> class instance.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ChartVisualData
    {
        /// <summary>
        /// Initializes a new instance of ChartVisualData class.
        /// </summary>
        public ChartVisualData()
        {
            this.DipScalingRatio = 1;
            this.Axes = new AxisVisualDataList();
            this.Series = new SeriesVisualDataList();
        }
        /// <summary>
        /// Collection of visual data for chart's axes.
        /// </summary>
        public AxisVisualDataList Axes { get; set; }
        /// <summary>
        /// Collection of visual data for chart's series.
        /// </summary>
        public SeriesVisualDataList Series { get; set; }
        /// <summary>
        /// Visual data for chart's title.
        /// </summary>
        public ChartTitleVisualData Title { get; set; }
        /// <summary>
        /// Visual data for chart's subtitle.
        /// </summary>
        public ChartTitleVisualData Subtitle { get; set; }
        /// <summary>
        /// Visual data width.
        /// </summary>
        public double Width { get; set; }
        /// <summary>
        /// Visual data height.
        /// </summary>
        public double Height { get; set; }
        /// <summary>
        /// Visual data for chart content area.
        /// </summary>
        public RectData ContentArea { get; set; }
        /// <summary>
        /// Visual data for chart central area.
        /// </summary>
        public RectData CentralArea { get; set; }
        /// <summary>
        /// Visual data for chart plot area.
        /// </summary>
        public RectData PlotArea { get; set; }
        /// <summary>
        /// Name of this visual data.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Indicates whether this visual data have scaled all visual data of its components(e.g. series and shapes) by viewport.
        /// </summary>
        public Boolean IsViewportScaled { get; set; }

        /// <summary>
        /// The tooltip (popup) which can be displayed using the chart centerpoint. 
        /// </summary>
        public Popup DefaultTooltip { get; set; }

        /// <summary>
        /// Scales all visual data of its components(e.g. series and shapes) by viewport to achive data in a range from 0 to 1.
        /// </summary>
        public void ScaleByViewport()
        {
            foreach (var axis in this.Axes)
            {
                axis.ScaleByViewport();
            }

            foreach (var series in this.Series)
            {
                series.ScaleByViewport();
            }

            if (this.Title != null)
            {
                this.Title.ScaleByViewport();
            }

            if (this.Subtitle != null)
            {
                this.Subtitle.ScaleByViewport();
            }
        }
        /// <summary>
        /// Gets an area for chart's visual data.
        /// </summary>
        public RectData GetBounds()
        {
            return new RectData(0, 0, this.Width, this.Height);
        }

        /// <summary>
        /// Converts this chart's visual data to readable string format. Useful for debugging.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");

            if (this.Name != null)
            {
                sb.AppendLine("name: '" + this.Name + "',");
            }

            sb.AppendLine("width: " + this.Width.ToString() + ",");
            sb.AppendLine("height: " + this.Height.ToString() + ",");

            sb.AppendLine("plotArea: { left: " + this.PlotArea.Left.ToString() +
                ", top: " + this.PlotArea.Top.ToString() +
                ", width: " + this.PlotArea.Width.ToString() +
                ", height: " + this.PlotArea.Height.ToString() +
                "}, ");

            sb.AppendLine("contentArea: { left: " + this.ContentArea.Left.ToString() +
                ", top: " + this.ContentArea.Top.ToString() +
                ", width: " + this.ContentArea.Width.ToString() +
                ", height: " + this.ContentArea.Height.ToString() +
                "}, ");

            sb.AppendLine("centralArea: { left: " + this.CentralArea.Left.ToString() +
                ", top: " + this.CentralArea.Top.ToString() +
                ", width: " + this.CentralArea.Width.ToString() +
                ", height: " + this.CentralArea.Height.ToString() +
                "}, ");

            sb.AppendLine("isViewportScaled: " + (this.IsViewportScaled ? "true" : "false") + ", ");

            sb.AppendLine("axes: [");
            for (int i = 0; i < this.Axes.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Axes[i].Serialize());
            }

            sb.AppendLine("],");

            sb.AppendLine("series: [");
            for (int i = 0; i < this.Series.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Series[i].Serialize());
            }

            sb.AppendLine("]");
            if (this.Title != null)
                sb.AppendLine(", title: " + this.Title.Serialize());
            if (this.Subtitle != null)
                sb.AppendLine(", subtitle: " + this.Subtitle.Serialize());

            sb.Append(", dipScalingRatio: " + this.DipScalingRatio.ToString());
            sb.AppendLine("}");

            return sb.ToString();        
        }
        /// <summary>
        /// Gets visual data of series markers in serialized format.
        /// </summary>
        public string GetSerializedSeriesPoints(string seriesName, string tag, GetPointsSettings settings)
        {
            var result = new List<List<PointData>>();
            for (int s = 0; s < this.Series.Count; s++)
                if(this.Series[s].Name == seriesName)
                {                
                    var prims = this.Series[s].Shapes.ContainingTag(tag);
                    for (int i = 0; i < prims.Count; i++)
                        prims[i].GetPointsOverride(result, settings);
                }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[");
            for (int p = 0; p < result.Count; p ++)
            {
                var pseq = result[p];
                if (p != 0)
                {
                    sb.Append(", ");
                }

                sb.AppendLine("[");
                for (int pp = 0; pp < pseq.Count; pp++)
                {
                    if (pp != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append("{ x: " + pseq[pp].X.ToString() +
                     ", y: " + pseq[pp].Y.ToString() + "}");
                }

                sb.AppendLine("]");
            }

            sb.AppendLine("]");
            return sb.ToString();
        }
        /// <summary>
        /// Gets or sets the DIP scaling ratio of the screen.
        /// </summary>
        public double DipScalingRatio { get; set; }
    }
}
