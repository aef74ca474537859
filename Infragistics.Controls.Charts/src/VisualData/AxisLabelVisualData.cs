/*
 * Records where one axis label was drawn, how large it is and how it looks. It can write that
 * record as object-literal-style text with unquoted keys, and it can turn its pixel coordinates
 * into fractions of a viewport. The constructor fills every point and size with NaN, so a field
 * that was never set shows as NaN in the Serialize output. ScaleByViewport changes the record in
 * place, so a second call rescales values that are already fractions.
 */
using System;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class AxisLabelVisualData
    {
        public AxisLabelVisualData()
        {
            // NaN rather than zero marks these as not yet measured, since zero would look like a
            // label placed at the origin.
            this.Position = new Infragistics.PointData(double.NaN, double.NaN);
            this.Size = new SizeData(double.NaN, double.NaN);
            this.PanelPosition = new Infragistics.PointData(double.NaN, double.NaN);
        }

        public object LabelValue { get; set; }

        public Double LabelPosition { get; set; }

        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("position: { x: " + this.Position.X.ToString() + ", y: " + this.Position.Y.ToString() + "},");
            sb.AppendLine("size: { width: " + this.Size.Width.ToString() + ", height: " + this.Size.Height.ToString() + "},");
            sb.AppendLine("labelPosition: " + this.LabelPosition.ToString() + ",");
            sb.AppendLine("appearance: " + (this.Appearance != null ? this.Appearance.Serialize() : "null"));
            sb.AppendLine("}");
            return sb.ToString();
        }

        public PointData Position { get; set; }
        
        public PointData PanelPosition { get; set; }

        /// <summary>
        /// Formatting properties for rendering axis labels
        /// </summary>
        public LabelAppearanceData Appearance { get; set; }

        /// <summary>
        /// Size of the rendered content
        /// </summary>
        public SizeData Size { get; set; }

        /// <summary>
        /// isHorizontal picks the axis that LabelPosition is measured along: Left and Width when
        /// true, Top and Height otherwise. For example, viewport Left 100, Width 400 and
        /// LabelPosition 300 give (300 - 100) / 400 = 0.5.
        /// </summary>
        internal void ScaleByViewport(RectData viewport, bool isHorizontal)
        {
            if (isHorizontal)
            {
                this.LabelPosition = (this.LabelPosition - viewport.Left) / viewport.Width;
            }
            else
            {
                this.LabelPosition = (this.LabelPosition - viewport.Top) / viewport.Height;
            }

            double x = (this.Position.X - viewport.Left) / viewport.Width;
            double y = (this.Position.Y - viewport.Top) / viewport.Height;
            this.Position = new PointData(x, y);

            // A size is divided but not offset, because it is a distance and not a coordinate: a
            // width of 40 in a 400-wide viewport becomes 0.1. A zero viewport width or height
            // gives infinity or NaN.
            double width = this.Size.Width / viewport.Width;
            double height = this.Size.Height / viewport.Height;
            this.Size = new SizeData(width, height);
        }
    }
}
