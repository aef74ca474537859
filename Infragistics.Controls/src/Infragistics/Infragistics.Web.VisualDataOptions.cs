/*
 * Holds chart drawing data as plain mutable objects: shapes with their appearance and tags,
 * colours, brushes, gradient stops, points, sizes, rectangles and label appearance. Shapes built
 * from WPF shapes copy their geometry and read their styling through AppearanceHelper.
 * ScaleByViewport then maps canvas coordinates into fractions of a viewport, and GetPoints
 * flattens each shape into lists of points. Every type writes itself as object-literal-like text
 * through Serialize, nesting child Serialize calls and writing null for missing children. Scaling
 * changes values in place, so it belongs before points are read or text is written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Media;

namespace Infragistics
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PrimitiveVisualDataList : List<PrimitiveVisualData>, IVisualData
    {
        /// <summary>
        /// Returns a new list, in the original order, of the shapes whose Tags contain tag by
        /// exact, case-sensitive string equality. The break adds each shape at most once, and the
        /// shapes themselves are the same objects, not copies. When nothing matches, the result is
        /// an empty list.
        /// </summary>
        public PrimitiveVisualDataList ContainingTag(string tag)
        {
            var tagged = new PrimitiveVisualDataList();
            for (var i = 0; i != this.Count; ++i)
            {
                var p = this[i];
                for (var t = 0; t != p.Tags.Count; ++t)
                {
                    if (p.Tags[t] == tag)
                    {
                        tagged.Add(p);
                        break;
                    }
                }
            }
            return tagged;
        }
        /// <summary>
        /// Writes the opening brace and items bracket, then each shape's text joined by
        /// comma-space, and closes the bracket and brace. An empty list yields only the opening and closing text.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{ items: [");
            for (int i = 0; i < Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }
                sb.Append(this[i].Serialize());
            }
            sb.Append("] }");
            return sb.ToString();
        }
    }

    /// <summary>
    /// Describes how one label looks, including its text, alignment, brushes, rotation, opacity,
    /// font and margins. Every value is a string, number or data object, so it can be written out
    /// without WPF types.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class LabelAppearanceData : IVisualData
    {
        public string Text { get; set; }
        public string HorizontalAlignment { get; set; }
        public string VerticalAlignment { get; set; }

        public string TextAlignment { get; set; }
        public string TextWrapping { get; set; }
        public string TextPosition { get; set; }

        public ColorData LabelBrush { get; set; }
        public BrushAppearanceData LabelBrushExtended { get; set; }
        public double Angle { get; set; }
        public double Opacity { get; set; }
        public bool Visibility { get; set; }

        public string Font { get; set; }
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public string FontWeight { get; set; }
        public string FontStyle { get; set; }
        public string FontStretch { get; set; }

        public double MarginLeft { get; set; }
        public double MarginRight { get; set; }
        public double MarginTop { get; set; }
        public double MarginBottom { get; set; }

        /// <summary>
        /// Text, both brushes (or null), angle, margins, opacity, visibility and fontSize are
        /// always written; alignment, wrapping and font entries appear only when non-null. Text is
        /// quoted as-is, while FontFamily has its double quotes turned into single quotes so that
        /// quoted family names stay inside one quoted value. fontSize comes last with no trailing
        /// comma and closes the object.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("text: \"" + Text + "\", ");
            if (this.TextAlignment != null)
                sb.AppendLine("textAlignment: \"" + this.TextAlignment + "\", ");
            if (this.TextWrapping != null)
                sb.AppendLine("textWrapping: \"" + this.TextWrapping + "\", ");
            sb.AppendLine("labelBrush: " + (this.LabelBrush != null ? this.LabelBrush.Serialize() : "null") + ", ");
            sb.AppendLine("labelBrushExtended: " + (this.LabelBrushExtended != null ? this.LabelBrushExtended.Serialize() : "null") + ", ");
            sb.AppendLine("angle: " + Angle.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("marginLeft: " + MarginLeft.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("marginRight: " + MarginRight.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("marginTop: " + MarginTop.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("marginBottom: " + MarginBottom.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("opacity: " + Opacity.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("visibility: " + (Visibility ? "true" : "false") + ", ");
            if (this.HorizontalAlignment != null)
                sb.AppendLine("horizontalAlignment: \"" + this.HorizontalAlignment + "\", ");
            if (this.VerticalAlignment != null)
                sb.AppendLine("verticalAlignment: \"" + this.VerticalAlignment + "\", ");
            if (Font != null)
                sb.AppendLine("font: \"" + this.Font + "\",");
            if (FontFamily != null)
                sb.AppendLine("fontFamily: \"" + this.FontFamily.Replace("\"", "'") + "\",");
            if (FontWeight != null)
                sb.AppendLine("fontWeight: \"" + this.FontWeight + "\",");
            if (FontStyle != null)
                sb.AppendLine("fontStyle: \"" + this.FontStyle + "\",");
            if (FontStretch != null)
                sb.AppendLine("fontStretch: \"" + this.FontStretch + "\",");
            sb.AppendLine("fontSize: " + FontSize.ToString(CultureInfo.InvariantCulture));
            sb.AppendLine("}");
            return sb.ToString();
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class VisualDataPixelScalingOptions
    {
        // nothing for now
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class LabelAppearanceDataList : List<LabelAppearanceData>, IVisualData
    {
        /// <summary>
        /// Same layout as the shape list's text: each label's text, joined by comma-space after the
        /// items opener.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{ items: [");
            for (int i = 0; i < Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }
                sb.Append(this[i].Serialize());
            }
            sb.Append("] }");
            return sb.ToString();
        }
    }


    /// <summary>
    /// Base for brush descriptions. Serialize writes the type tag first and lets each subclass add
    /// its own fields, so a reader can tell the brush kind from type.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public abstract class BrushAppearanceData : IVisualData
    {
        public abstract string Type { get; } // each override needs to emit a unique but well known string
        /// <summary>
        /// Example: a solid brush with no colour becomes { type: "solid", colorValue: null }.
        /// </summary>
        public string Serialize() {
            return "{ type: \"" + this.Type + "\", " + SerializeOverride() + " }";
        }
        protected virtual string SerializeOverride() {
            return "";
        }
    }

    /// <summary>
    /// Colour held as four integer channels, written alpha first, for example { a: 255, r: 0, g:
    /// 128, b: 0}.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ColorData : IVisualData
    {
        public int A { get; set; }
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
        public string Serialize()
        {
            return "{ a: " + A.ToString() + ", r: " + R.ToString() + ", g: " + G.ToString() + ", b: " + B.ToString() + "}";
        }
        internal static ColorData FromColor(Color color)
        {
            return new ColorData()
            {
                A = color.A,
                R = color.R,
                G = color.G,
                B = color.B
            };
        }
        /// <summary>
        /// FromColor widens WPF's byte channels to int. The unchecked byte cast here keeps only the
        /// low eight bits, so 256 becomes 0 and 300 becomes 44.
        /// </summary>
        internal Color ToColor()
        {
            return new Color()
            {
                A = (byte)A,
                R = (byte)R,
                G = (byte)G,
                B = (byte)B
            };
        }
    }

    /// <summary>
    /// Rectangle stored as position and size; the constructor takes left before top, while the text
    /// writes top first.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class RectData : IVisualData
    {
        public RectData(double left, double top, double width, double height)
        {
            this.Left = left;
            this.Top = top;
            this.Width = width;
            this.Height = height;
        }
        public double Top { get; set; }
        public double Left { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public string Serialize()
        {
            return "{ top: " + Top.ToString(CultureInfo.InvariantCulture) + ", left: " + Left.ToString(CultureInfo.InvariantCulture) + ", width: " + Width.ToString(CultureInfo.InvariantCulture) + ", height: " + Height.ToString(CultureInfo.InvariantCulture) + "}";
        }

        internal static RectData FromRect(Rect rect)
        {
            return new RectData(rect.Left, rect.Top, rect.Width, rect.Height);
        }
        internal Rect ToRect()
        {
            return new Rect(this.Left, this.Top, this.Width, this.Height);
        }
        /// <summary>
        /// Emptiness is judged by width alone: any negative width, such as the negative infinity
        /// used by Empty, counts as empty.
        /// </summary>
        public bool IsEmpty
        {
            get {
                return this.Width < 0.0f;
            }
        }
        /// <summary>
        /// Matches the shape of WPF's empty Rect, with infinite position and negative infinite
        /// size. A new instance is built on each read, so callers may change it freely.
        /// </summary>
        public static RectData Empty
        {
            get {
                return new RectData(double.PositiveInfinity,
                    double.PositiveInfinity,
                    double.NegativeInfinity,
                    double.NegativeInfinity);
            }
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class PointData : IVisualData
    {
        public PointData(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }
        public double X { get; set; }
        public double Y { get; set; }

        public string Serialize()
        {
            return "{ x: " + X.ToString(CultureInfo.InvariantCulture) + ", y: " + Y.ToString(CultureInfo.InvariantCulture) + "}";
        }

        internal static PointData FromPoint(Point p)
        {
            return new PointData(p.X, p.Y);
        }
        internal Point ToPoint()
        {
            return new Point()
            {
                X = X,
                Y = Y
            };
        }

        /// <summary>
        /// Value equality on X and Y. Because NaN never compares equal, a point holding NaN is not
        /// equal even to itself through this method.
        /// </summary>
        public override bool Equals(object other)
        {
            var o = other as PointData;
            if (o == null)
                return false;
            return (o.X == this.X && o.Y == this.Y);
        }
        /// <summary>
        /// Equal points hash equally. Multiplying X's hash by 397 before the XOR keeps (x, y) and
        /// (y, x) from always colliding.
        /// </summary>
        public override int GetHashCode()
        {
            return (X.GetHashCode() * 397 ^ Y.GetHashCode());
        }
        /// <summary>
        /// Both coordinates are positive infinity; each read returns a new instance that compares
        /// equal to other Empty values.
        /// </summary>
        public static PointData Empty
        {
            get {
                return new PointData(double.PositiveInfinity, double.PositiveInfinity);
            }
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class SizeData : IVisualData
    {
        public SizeData(double width, double height)
        {
            this.Width = width;
            this.Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }

        public string Serialize()
        {
            return "{ width: " + Width.ToString(CultureInfo.InvariantCulture) + ", height: " + Height.ToString(CultureInfo.InvariantCulture) + "}";
        }

        internal static SizeData FromSize(Size p)
        {
            return new SizeData(p.Width, p.Height);
        }
        internal Size ToSize()
        {
            return new Size()
            {
                Width = Width,
                Height = Height
            };
        }
        /// <summary>
        /// Both dimensions are positive infinity, and each read returns a new instance.
        /// </summary>
        public static SizeData Empty
        {
            get {
                return new SizeData(double.PositiveInfinity, double.PositiveInfinity);
            }
        }

    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class SolidBrushAppearanceData : BrushAppearanceData
    {
        public override string Type
        {
            get {
                return "solid";
            }
        }
        public ColorData ColorValue { get; set; }
        /// <summary>
        /// Adds only colorValue, which is written as null when unset.
        /// </summary>
        protected override string SerializeOverride()
        {
            return "colorValue: " + (this.ColorValue != null ? this.ColorValue.Serialize() : "null");
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class LinearGradientBrushAppearanceData : BrushAppearanceData
    {
        /// <summary>
        /// Starts with an empty stop list, so a new brush writes stops: [].
        /// </summary>
        public LinearGradientBrushAppearanceData()
        {
            this.Stops = new List<GradientStopAppearanceData>();
        }
        public override string Type
        {
            get {
                return "linear";
            }
        }
        public double StartX { get; set; }
        public double StartY { get; set; }
        public double EndX { get; set; }
        public double EndY { get; set; } 
        public List<GradientStopAppearanceData> Stops { get; set; }
        /// <summary>
        /// Writes the endpoints in the order startX, endX, startY, endY, then the stops in list
        /// order; stops are not sorted by offset.
        /// </summary>
        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("startX: " + StartX.ToString(CultureInfo.InvariantCulture) +
                ", endX: " + EndX.ToString(CultureInfo.InvariantCulture) +
                ", startY: " + StartY.ToString(CultureInfo.InvariantCulture) +
                ", endY: " + EndY.ToString(CultureInfo.InvariantCulture));
            sb.Append(", stops: [");
            for (int i = 0; i < Stops.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(Stops[i].Serialize());
            }
            sb.Append("]");
            return sb.ToString();
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class GradientStopAppearanceData : IVisualData
    {
        public ColorData ColorValue { get; set; }
        public double Offset { get; set; }
        /// <summary>
        /// Offset is written as stored; nothing here limits it to 0..1.
        /// </summary>
        public string Serialize()
        {
            return "{ colorValue: " + (this.ColorValue != null ? this.ColorValue.Serialize() : "null") + ", offset: " + this.Offset.ToString(CultureInfo.InvariantCulture) + " }";
        }
    }

    /// <summary>
    /// Shared styling and placement of a drawn shape. Stroke and Fill hold plain colours, the
    /// Extended brushes can carry gradients, and both pairs are always written.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PrimitiveAppearanceData : IVisualData
    {
        public ColorData Stroke { get; set; }
        public BrushAppearanceData StrokeExtended { get; set; }
        public ColorData Fill { get; set; }
        public BrushAppearanceData FillExtended { get; set; }
        public double StrokeThickness { get; set; }
        public bool IsVisible { get; set; }
        public double Opacity { get; set; }
        public double CanvasLeft { get; set; }
        public double CanvasTop { get; set; }
        public int CanvaZIndex { get; set; }
        public List<double> DashArray { get; set; }
        public int DashCap { get; set; }
        /// <summary>
        /// Moves the canvas origin into viewport-relative units by subtracting the viewport's
        /// corner and dividing by its size. Example: CanvasLeft 150 with viewport left 50 and width
        /// 200 becomes 0.5. A zero-sized viewport gives infinite or NaN results, and a second call
        /// would rescale values that are already scaled.
        /// </summary>
        internal void ScaleByViewport(RectData viewport)
        {
            this.CanvasLeft = (this.CanvasLeft - viewport.Left) / viewport.Width;
            this.CanvasTop = (this.CanvasTop - viewport.Top) / viewport.Height;
        }
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("stroke: " + (Stroke != null ? Stroke.Serialize() : "null") + ", ");
            sb.AppendLine("fill: " + (Fill != null ? Fill.Serialize() : "null") + ", ");
            sb.AppendLine("strokeExtended: " + (StrokeExtended != null ? StrokeExtended.Serialize() : "null") + ", ");
            sb.AppendLine("fillExtended: " + (FillExtended != null ? FillExtended.Serialize() : "null") + ", ");
            sb.AppendLine("strokeThickness: " + StrokeThickness.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("isVisible: " + (IsVisible ? "true" : "false") + ", ");
            sb.AppendLine("opacity: " + Opacity.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("canvasLeft: " + CanvasLeft.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("canvasTop: " + CanvasTop.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("canvasZIndex: " + CanvaZIndex.ToString() + ", ");
            // Dash values are written with the invariant culture, and a missing array is written
            // as null.
            if (DashArray != null)
            {
                sb.Append("dashArray: ");
                sb.Append("[");
                for (int i = 0; i < DashArray.Count; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(DashArray[i].ToString(CultureInfo.InvariantCulture));
                }
                sb.AppendLine("], ");
            }
            else { sb.AppendLine("dashArray: null, "); }
            sb.AppendLine("dashCap: " + DashCap.ToString());
            sb.AppendLine("}");
            return sb.ToString();
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class GetPointsSettings
    {
        public bool IgnoreFigureStartPoint { get; set; }
    }

    /// <summary>
    /// Base of every drawable shape. It holds the name, tags and appearance and fixes the Serialize
    /// layout, while subclasses supply Type, their extra fields and point extraction.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public abstract class PrimitiveVisualData : IVisualData
    {
        public abstract string Type { get; }
        public abstract void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings);
        /// <summary>
        /// Leaves Name, Tags and Appearance null, so callers using this form must set Tags and
        /// Appearance before Serialize or ScaleByViewport reads them.
        /// </summary>
        protected PrimitiveVisualData() { }
        protected PrimitiveVisualData(string name)
        {
            this.Name = name;
            this.Tags = new ShapeTags();
            this.Appearance = new PrimitiveAppearanceData();
        }
        public PrimitiveAppearanceData Appearance { get; set; }
        public ShapeTags Tags { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Base scaling only moves the canvas position; subclasses with their own coordinates
        /// override this and call it first.
        /// </summary>
        public virtual void ScaleByViewport(RectData viewport)
        {
            Appearance.ScaleByViewport(viewport);
        }
        /// <summary>
        /// Each shape adds one inner list per figure to the outer list; every shape type here adds
        /// exactly one.
        /// </summary>
        public List<List<PointData>> GetPoints(GetPointsSettings settings)
        {
            var pointSet = new List<List<PointData>>();
            GetPointsOverride(pointSet, settings);
            return pointSet;
        }

        /// <summary>
        /// Tags are each quoted as-is and joined by comma-space. Type and name follow, and the
        /// subclass's extra fields come last on their own line.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("appearance: " + (Appearance != null ? Appearance.Serialize() : "null") + ", ");
            sb.AppendLine("tags: [");
            for (int i = 0; i < Tags.Count; i++)
            {
                if (i != 0)
                    sb.Append(", ");
                sb.Append("\"" + Tags[i] + "\"");
            }
            sb.AppendLine("],");

            sb.AppendLine("type: \"" + Type + "\", ");
            sb.AppendLine("name: \"" + Name + "\", ");
            sb.AppendLine(SerializeOverride());
            sb.AppendLine("}");
            return sb.ToString();
        }
        protected virtual string SerializeOverride()
        {
            return "";
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class RectangleVisualData : PrimitiveVisualData
    {
        public RectangleVisualData()
            : base("rect1")
        {
        }
        public double Width { get; set; }
        public double Height { get; set; }
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
        protected override string SerializeOverride()
        {
            return "width: " + Width.ToString(CultureInfo.InvariantCulture) + ", height: " + Height.ToString(CultureInfo.InvariantCulture) +
                ", radiusX: " + this.RadiusX.ToString(CultureInfo.InvariantCulture) + ", radiusY: " + this.RadiusY.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Copies the size and corner radii from the WPF rectangle, then lets AppearanceHelper fill
        /// the shared appearance. The geometry holds only size, so position lives in the
        /// appearance's canvas fields.
        /// </summary>
        internal RectangleVisualData(string name, System.Windows.Shapes.Rectangle rect)
            :base(name)
        {
            Width = rect.Width;
            Height = rect.Height;
            RadiusX = rect.RadiusX;
            RadiusY = rect.RadiusY;

            AppearanceHelper.GetShapeAppearance(Appearance, rect);
        }
        public override string Type
        {
            get { return "Rectangle"; }
        }
        /// <summary>
        /// Size is divided by the viewport size without subtracting the corner, because a width is
        /// a distance, not a position. Example: Width 100 in a 400-wide viewport becomes 0.25.
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            base.ScaleByViewport(viewport);
            Width = Width / viewport.Width;
            Height = Height / viewport.Height;
        }
        /// <summary>
        /// Corners in clockwise screen order from the top-left, offset by the appearance's canvas
        /// position: (left, top), (left+Width, top), (left+Width, top+Height), (left, top+Height).
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            var rectPts = new List<PointData>();
            points.Add(rectPts);
            rectPts.Add(new PointData(
                Appearance.CanvasLeft,
                Appearance.CanvasTop));
            rectPts.Add(new PointData(
                Appearance.CanvasLeft + Width,
                Appearance.CanvasTop));
            rectPts.Add(new PointData(
                Appearance.CanvasLeft + Width,
                Appearance.CanvasTop + Height));
            rectPts.Add(new PointData(
                Appearance.CanvasLeft, 
                Appearance.CanvasTop + Height) );
        }
    }

    /// <summary>
    /// String list used for shape tags; ContainingTag matches its entries exactly.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ShapeTags : List<string>
    {

    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class LineVisualData : PrimitiveVisualData
    {
        public override string Type
        {
            get { return "Line"; }
        }
        public LineVisualData()
            : base("line1")
        {
        }

        /// <summary>
        /// Copies both endpoints of the WPF line before reading its styling.
        /// </summary>
        internal LineVisualData(string name, System.Windows.Shapes.Line line)
            : base(name)
        {
            X1 = line.X1;
            Y1 = line.Y1;
            X2 = line.X2;
            Y2 = line.Y2;

            AppearanceHelper.GetShapeAppearance(Appearance, line);
        }

        public double X1 { get; set; }
        public double Y1 { get; set; }

        public double X2 { get; set; }
        public double Y2 { get; set; }

        protected override string SerializeOverride()
        {
            return "x1: " + X1.ToString(CultureInfo.InvariantCulture) + ", y1: " + Y1.ToString(CultureInfo.InvariantCulture) +
                ", x2: " + X2.ToString(CultureInfo.InvariantCulture) + ", y2: " + Y2.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Endpoints are positions, so each has the viewport corner removed and is divided by the
        /// viewport size, the same mapping applied to the canvas origin.
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            base.ScaleByViewport(viewport);
            X1 = (X1 - viewport.Left) / viewport.Width;
            Y1 = (Y1 - viewport.Top) / viewport.Height;
            X2 = (X2 - viewport.Left) / viewport.Width;
            Y2 = (Y2 - viewport.Top) / viewport.Height;
        }
        /// <summary>
        /// One figure holding the two endpoints in order; unlike the rectangle, no canvas position
        /// is added.
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            var lpts = new List<PointData>();
            points.Add(lpts);
            lpts.Add(new PointData(
                X1,
                Y1));
            lpts.Add(new PointData(
                X2,
                Y2));
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class PolyLineVisualData : PrimitiveVisualData
    {
        public override string Type
        {
            get { return "Polyline"; }
        }
        public PolyLineVisualData()
            : base("polyLine1")
        {
            this.Points = new List<PointData>();
        }
        /// <summary>
        /// Converts each WPF point into a new PointData, keeping their order.
        /// </summary>
        internal PolyLineVisualData(string name, System.Windows.Shapes.Polyline line)
            : base(name)
        {
            this.Points = new List<PointData>();
            for (var i = 0; i < line.Points.Count; i++)
            {
                Points.Add(PointData.FromPoint(line.Points[i]));
            }
            AppearanceHelper.GetShapeAppearance(Appearance, line);
        }
        public List<PointData> Points { get; set; }

        /// <summary>
        /// Points are written inline rather than through PointData.Serialize, using the same x and
        /// y layout.
        /// </summary>
        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("points: [");
            for (int i = 0; i < Points.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }
                sb.Append("{ x: " + Points[i].X.ToString(CultureInfo.InvariantCulture) + ", y: " + Points[i].Y.ToString(CultureInfo.InvariantCulture) + "}");
            }
            sb.AppendLine("]");
            return sb.ToString();
        }

        /// <summary>
        /// Each entry is replaced with a new PointData rather than edited, so point objects taken
        /// before scaling keep their old values.
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            base.ScaleByViewport(viewport);
            for (var i = 0; i < Points.Count; ++i)
            {
                Points[i] = new PointData(
                    (Points[i].X - viewport.Left) / viewport.Width,
                    (Points[i].Y - viewport.Top) / viewport.Height
                );
            }
        }
        /// <summary>
        /// The new list holds references to the same point objects as Points, so the list itself
        /// can be changed without touching this shape's list.
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            var lpts = new List<PointData>();
            points.Add(lpts);
            for (var i = 0; i < Points.Count; i++)
            {
                lpts.Add(Points[i]);
            }
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class PolygonVisualData : PrimitiveVisualData
    {
        public override string Type
        {
            get { return "Polygon"; }
        }
        public PolygonVisualData()
            : base("polygon1")
        {
            this.Points = new List<PointData>();
        }
        /// <summary>
        /// Converts each polygon vertex into a new PointData in order; the closing edge back to the
        /// first vertex is implied, not stored.
        /// </summary>
        internal PolygonVisualData(string name, System.Windows.Shapes.Polygon polygon)
            : base(name)
        {
            this.Points = new List<PointData>();
            for (var i = 0; i < polygon.Points.Count; i++)
            {
                Points.Add(PointData.FromPoint(polygon.Points[i]));
            }
            AppearanceHelper.GetShapeAppearance(Appearance, polygon);
        }
        public List<PointData> Points { get; set; }

        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("points: [");
            for (int i = 0; i < Points.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }
                sb.Append("{ x: " + Points[i].X.ToString(CultureInfo.InvariantCulture) + ", y: " + Points[i].Y.ToString(CultureInfo.InvariantCulture) + "}");
            }
            sb.AppendLine("]");
            return sb.ToString();
        }

        /// <summary>
        /// Same vertex mapping as the polyline: subtract the viewport corner, then divide by the
        /// viewport size.
        /// </summary>
        public override void ScaleByViewport(RectData viewport)
        {
            base.ScaleByViewport(viewport);
            for (var i = 0; i < Points.Count; ++i)
            {
                Points[i] = new PointData(
                    (Points[i].X - viewport.Left) / viewport.Width,
                    (Points[i].Y - viewport.Top) / viewport.Height
                );
            }
        }
        /// <summary>
        /// One figure listing each vertex once; the first vertex is not repeated at the end.
        /// </summary>
        public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
        {
            var lpts = new List<PointData>();
            points.Add(lpts);
            for (var i = 0; i < Points.Count; i++)
            {
                lpts.Add(Points[i]);
            }
        }
    }
}
