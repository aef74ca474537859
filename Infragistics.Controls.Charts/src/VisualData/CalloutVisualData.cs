/*
 * Describes a callout as a background box, a text appearance and a connecting line, plus a
 * position and margins. It can write these as object-literal-style text or rescale them to a
 * viewport. Serialize and ScaleByViewport both call into Background, Text and Line, so those must
 * be set before either one is used.
 */
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CalloutVisualDataList : List<CalloutVisualData>
    {
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class CalloutVisualData
    {
        public RectangleVisualData Background { get; set; }
        public LabelAppearanceData Text { get; set; }
        public LineVisualData Line { get; set; }

        public double Left { get; set; }
        public double Top { get; set; }
        public double MarginLeft { get; set; }
        public double MarginTop { get; set; }

        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("left: " + this.Left.ToString() + ",");
            sb.AppendLine("top: " + this.Top.ToString() + ",");
            sb.AppendLine("marginLeft: " + this.MarginLeft.ToString() + ",");
            sb.AppendLine("marginTop: " + this.MarginTop.ToString() + ",");
            sb.AppendLine("background: " + this.Background.Serialize() + ",");
            sb.AppendLine("text: " + this.Text.Serialize() + ",");
            sb.AppendLine("line: " + this.Line.Serialize());
            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// Left and Top become fractions measured from the viewport origin, while the margins are
        /// only divided. For example, Left 250 in a viewport at Left 50, Width 400 becomes 0.5, and
        /// MarginLeft 8 becomes 0.02. The background and the line rescale themselves against the
        /// same viewport.
        /// </summary>
        public void ScaleByViewport(RectData viewport)
        {
            this.Left = (this.Left - viewport.Left) / viewport.Width;
            this.Top = (this.Top - viewport.Top) / viewport.Height;
            this.MarginLeft = this.MarginLeft / viewport.Width;
            this.MarginTop = this.MarginTop / viewport.Height;

            this.Background.ScaleByViewport(viewport);
            this.Line.ScaleByViewport(viewport);
        }
    }
}
