using System.Collections.Generic;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    /// A list containing visual data of IgDataChart axis and chart titles.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ChartTitleVisualDataList : System.Collections.Generic.List<ChartTitleVisualData>
    {
    }

    /// <summary>
    /// A class containing visual data of IgDataChart axis and chart titles.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ChartTitleVisualData
    {
        /// <summary>
        /// Creates a new ChartTitleVisualData class instance.
        /// </summary>
        public ChartTitleVisualData()
        {
            this.Appearance = new LabelAppearanceData();
        }

        /// <summary>
        /// Gets width of chart title visual data.
        /// </summary>
        public double Width
        {
            get
            {
                return this.Viewport.Width;
            }
        }

        /// <summary>
        /// Gets height of chart title visual data.
        /// </summary>
        public double Height
        {
            get
            {
                return this.Viewport.Height;
            }
        }
                
        /// <summary>
        /// Gets or sets viewport(bounds) of chart title visual data.
        /// </summary>
        public RectData Viewport { get; set; }
        
        /// <summary>
        /// Gets or sets plot area of visual title data. This is border area around visual data.
        /// </summary>
        public RectData TextPlotArea { get; set; }

        /// <summary>
        /// Gets or sets appearance of chart title visual data.
        /// </summary>
        public LabelAppearanceData Appearance { get; set; }

        /// <summary>
        /// Converts this ChartTitleVisualData to readable string format. Useful for debugging.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");

            sb.AppendLine("viewport: " + this.Viewport.Serialize() + ", ");
            sb.AppendLine("textPlotArea: " + this.TextPlotArea.Serialize() + ", ");
            sb.AppendLine("appearance: " + this.Appearance.Serialize());
            sb.AppendLine("}");
            return sb.ToString();        
        }

        internal void ScaleByViewport(RectData viewport)
        {
            double left = (this.TextPlotArea.Left - viewport.Left) / viewport.Width;
            double top = (this.TextPlotArea.Top - viewport.Top) / viewport.Height;
            double width = this.TextPlotArea.Width / viewport.Width;
            double height = this.TextPlotArea.Height / viewport.Height;

            this.TextPlotArea = new RectData(left, top, width, height);
        }

        internal void ScaleByViewport()
        {
            double left = (this.TextPlotArea.Left - this.Viewport.Left) / this.Viewport.Width;
            double top = (this.TextPlotArea.Top - this.Viewport.Top) / this.Viewport.Height;
            double width = this.TextPlotArea.Width / this.Viewport.Width;
            double height = this.TextPlotArea.Height / this.Viewport.Height;

            this.TextPlotArea = new RectData(left, top, width, height);
        }

        internal void UnScaleByViewport(System.Windows.Rect viewport)
        {
            double left = (this.TextPlotArea.Left * viewport.Width);
            double top = (this.TextPlotArea.Top * viewport.Height);
            double width = (this.TextPlotArea.Width * viewport.Width);
            double height = (this.TextPlotArea.Height * viewport.Height);

            this.TextPlotArea = new RectData(left, top, width, height);
        }

        internal void UnScaleByViewport()
        {
            double left = (this.TextPlotArea.Left * this.Viewport.Width);
            double top = (this.TextPlotArea.Top * this.Viewport.Height);
            double width = (this.TextPlotArea.Width * this.Viewport.Width);
            double height = (this.TextPlotArea.Height * this.Viewport.Height);

            this.TextPlotArea = new RectData(left, top, width, height);
        }
    }
}
