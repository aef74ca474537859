/*
 * Holds the geometry of a pointer-shaped tooltip: a box, a filled pointer and its outline. It also
 * holds an offset, category names, arbitrary content and the viewport region it belongs to. It can
 * write all of these out as object-literal-style text or rescale them to a viewport. Serialize
 * calls Serialize on each shape and on Content, and both methods use Viewport, so the shapes and
 * Viewport must be set first.
 */
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PointerTooltipVisualDataList : List<PointerTooltipVisualData>
    {
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class PointerTooltipVisualData
    {
        /// <summary>
        /// Gets or sets geometric data for rendering the shape around the content
        /// </summary>
        public RectangleVisualData BoxShape { get; set; }

        /// <summary>
        /// Gets or sets geometric data to render the body of the pointer shape
        /// </summary>
        public PolygonVisualData PointerFillShape { get; set; }

        /// <summary>
        /// Gets or sets geometric data to render the outline of the pointer shape
        /// </summary>
        public PolyLineVisualData PointerOutlineShape { get; set; }

        public double OffsetX { get; set; }
        public double OffsetY { get; set; }

        public string Serialize()
        {
            // Each category name is wrapped in double quotes and the names are joined with commas,
            // and the trailing comma is trimmed. Names A and B give "A","B", and an empty or null
            // list gives an empty array.
            string names = "";
            if (this.CategoryNames != null)
            {
                foreach (var name in this.CategoryNames)
                {
                    names += "\"" + name + "\",";
                }
                if (names != "")
                {
                    names = names.Substring(0, names.Length - 1);
                }
            }
            
            string strCont = "null";
            // Because the cast is explicit, Content must be null or implement IVisualData; any
            // other object throws InvalidCastException here. Null content is written as the word
            // null.
            IVisualData cont = (IVisualData)this.Content;
            if (cont != null)
            {
                strCont = cont.Serialize();
            }
            
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("offsetX: " + this.OffsetX.ToString() + ", ");
            sb.AppendLine("offsetY: " + this.OffsetY.ToString() + ", ");
            sb.AppendLine("boxShape: " + this.BoxShape.Serialize() + ", ");
            sb.AppendLine("pointerFillShape: " + this.PointerFillShape.Serialize() + ", ");
            sb.AppendLine("viewport: { left: " + this.Viewport.Left.ToString() + ", top: " + this.Viewport.Top.ToString() + ", width: " + this.Viewport.Width.ToString() + ", height: " + this.Viewport.Height.ToString() + "}, ");
            sb.AppendLine("pointerOutlineShape: " + this.PointerOutlineShape.Serialize() + ", ");
            sb.AppendLine("categoryNames: [" + names + "],");
            sb.AppendLine("content: " + strCont + ", ");
            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// The three shapes are rescaled against the record's own Viewport property, while the
        /// offsets use the viewport argument. For example, OffsetX 150 with an argument of Left 50,
        /// Width 200 becomes 0.5.
        /// </summary>
        public void ScaleByViewport(RectData viewport)
        {
            this.BoxShape.ScaleByViewport(this.Viewport);
            this.PointerFillShape.ScaleByViewport(this.Viewport);
            this.PointerOutlineShape.ScaleByViewport(this.Viewport);
            
            this.OffsetX = (this.OffsetX - viewport.Left) / viewport.Width;
            this.OffsetY = (this.OffsetY - viewport.Top) / viewport.Height;
        }

        public List<string> CategoryNames { get; set; }

        /// <summary>
        /// Gets or sets the content at the center of the pointer shape
        /// </summary>
        public object Content { get; set; }

        /// <summary>
        /// Gets or sets region of the view to which this visual data pertains
        /// </summary>
        public RectData Viewport { get; set; }
    }
}
