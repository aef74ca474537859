using System;
using System.Collections.Generic;
using System.Text;
using Infragistics;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    /// The class representing data for PieChart
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class PieChartVisualData
    {
        public PieChartVisualData()
        {
            this.Slices = new PieSliceVisualDataList();
            this.Others = new List<object>();
            this.DipScalingRatio = 1;
        }

        /// <summary>
        /// Gets or sets visual data of certain pie slice.
        /// </summary>
        public PieSliceVisualDataList Slices { get; set; }

        public PieSliceVisualData OthersSlice { get; set; }

        /// <summary>
        /// Gets or sets name of this pie chart instance.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets viewport(bounds) of this pie chart instance.
        /// </summary>
        public RectData Viewport { get; set; }


        /// <summary>
        /// Gets or sets width of this pie chart instance.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets height of this pie chart instance.
        /// </summary>
        public double Height { get; set; }

        public List<object> Others { get; set; }

        public double RadiusFactor { get; set; }

        public double LeaderLineMargin { get; set; }

        /// <summary>
        /// Indicates whether this visual data have scaled all visual data of its components(e.g. series and shapes) by viewport.
        /// </summary>
        public Boolean IsViewportScaled { get; set; }

        /// <summary>
        /// Gets or sets the DIP scaling ratio of the screen.
        /// </summary>
        public double DipScalingRatio { get; set; }

        /// <summary>
        /// Scales all visual data of its components(e.g. series and shapes) by viewport to achive data in a range from 0 to 1.
        /// </summary>
        public void ScaleByViewport()
        {
            if (this.IsViewportScaled)
                return;
            this.IsViewportScaled = true;
            for (int i = 0; i < this.Slices.Count; i ++)
            {
                this.Slices[i].ScaleByViewport(this.Viewport);
            }

            if (this.OthersSlice != null)
                this.OthersSlice.ScaleByViewport(this.Viewport);
        }
        /// <summary>
        /// Converts this pie chart's visual data to readable string format. Useful for debugging.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");

            sb.AppendLine("name: " + this.Name + ",");
            sb.AppendLine("leaderLineMargin: " + this.LeaderLineMargin.ToString() + ",");
            sb.AppendLine("radiusFactor: " + this.RadiusFactor.ToString() + ",");
            sb.AppendLine("width: " + this.Width.ToString() + ",");
            sb.AppendLine("height: " + this.Height.ToString() + ",");
            sb.AppendLine("isViewportScaled: " + (this.IsViewportScaled ? "true" : "false") + ", ");
            sb.AppendLine("slices: [");
            for (int i = 0; i < this.Slices.Count; i ++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                sb.Append(this.Slices[i].Serialize());
            }

            sb.AppendLine("],");
            sb.AppendLine("viewport: { left: " + this.Viewport.Left.ToString() +
                ", top: " + this.Viewport.Top.ToString() +
                ", width: " + this.Viewport.Width.ToString() +
                ", height: " + this.Viewport.Height.ToString() +
                "}");
            sb.Append(", dipScalingRatio: " + this.DipScalingRatio.ToString());
            sb.AppendLine("}");

            return sb.ToString();        

        }
    }
}
