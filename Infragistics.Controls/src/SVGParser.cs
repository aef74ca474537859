/*
 * Builds an SVGNode tree from SVG markup with a hand-written character scanner instead of an XML
 * parser. The public Parse discards everything before the first svg element, creates the root, and
 * hands off to the private recursive Parse. That method reads child tags one at a time, creates
 * recognized elements through ProcessNode and recurses into every one that is not self-closing
 * until it meets a closing tag. ProcessNode splits the attribute text into name/value pairs and
 * passes each pair to SetAttribute. SetAttribute routes it by attribute name and node type to the
 * Parse helpers that turn strings into numbers, rectangles, transforms, brushes and pen settings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Color = Infragistics.ColorUtil;

namespace Infragistics.Controls
{
    internal class SVGParser
    {
        /// <summary>
        /// Returns the root built from the first svg element, or null when the string has none.
        /// Tags before it, such as an XML declaration or doctype, are read and thrown away.
        /// </summary>
        public static SVGNode Parse(string svg)
        {
            // tag is true while the element name right after '<' is being read; nodeType and
            // nodeContent collect that name and the tag's attribute text.
            var tag = false;
            string nodeType = "";
            string nodeContent = "";
            SVGRoot result = null;

            for (int i = 0; i < svg.Length; i++)
            {
                var c = svg[i];

                if (c == '<')
                {
                    tag = true;
                }
                else if (tag)
                {
                    if (char.IsWhiteSpace(c) || c == '>')
                    {
                        // Stepping back one makes the loop read the same '>' again with tag false,
                        // so the attribute branch below sees it and closes the tag. For example,
                        // '<svg>' ends with nodeType "svg" and empty content.
                        if (c == '>') i--;

                        tag = false;
                    }
                    else
                    {
                        nodeType += c;
                    }
                }
                else
                {
                    // A tag ends at '>' or at '/>'; in the second case i rests on the '/'.
                    if (svg[i] == '>' || (svg[i] == '/' && svg[i + 1] == '>'))
                    {
                        if (nodeType == "svg")
                        {
                            result = (SVGRoot)ProcessNode(SVGNodeType.Root, null, nodeContent);

                            // Only a root that is not self-closing has children. The recursive
                            // Parse starts right after its '>' with the root as parent, and the
                            // root is returned once those children are read.
                            if (svg[i] == '>')
                            {
                                i = Parse(svg, i + 1, result);
                            }

                            return result;
                        }

                        // Any other element before the root is dropped, and scanning starts again
                        // at the next '<'.
                        tag = false;
                        nodeContent = "";
                        nodeType = "";
                    }
                    else
                    {
                        nodeContent += c;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Recursively goes through the svg document and creates new SVGNode instances.
        /// </summary>
        static int Parse(string svg, int startPosition, SVGNode parent)
        {
            // tag means the element name after '<' is being read; end means the scan is inside a
            // tag at all, from '<' to its closing '>'. Characters outside tags, such as text
            // content, fall through both branches and are ignored.
            var tag = false;
            var end = false;
            SVGNode node = null;
            string nodeType = "";
            string nodeContent = "";
            for (int i = startPosition; i < svg.Length; i++)
            {
                var c = svg[i];

                if (c == '<')
                {
                    tag = true;
                    end = true;
                }
                else if (end)
                {
                    if (tag)
                    {
                        // A '/' right after '<' is a closing tag, which ends this level. The
                        // returned index is that of the closing '>' because each name length
                        // matches: for '</g>' with '/' at 100, 100 + 2 = 102 is the '>', and the
                        // caller's loop increment moves past it. Line and path reuse "rect>"
                        // because their names are also four letters.
                        if (parent != null && c == '/')
                        {
                            switch (parent.NodeType)
                            {
                                case SVGNodeType.Group:
                                    return i + "g>".Length;
                                case SVGNodeType.Line:
                                case SVGNodeType.Rect:
                                case SVGNodeType.Path:
                                    return i + "rect>".Length;
                                case SVGNodeType.Circle:
                                    return i + "circle>".Length;
                                case SVGNodeType.Ellipse:
                                    return i + "ellipse>".Length;
                                case SVGNodeType.Root:
                                    return i + "svg>".Length;
                            }
                        }
                        if (char.IsWhiteSpace(c) || c == '>')
                        {
                            // As in the public Parse, the '>' is read again in the attribute
                            // branch so the tag gets closed there.
                            if (c == '>') i--;

                            tag = false;
                        }
                        else
                        {
                            nodeType += c;
                        }
                    }
                    else
                    {
                        if (svg[i] == '>' || (svg[i] == '/' && svg[i + 1] == '>'))
                        {
                            // Only these seven element names create nodes; every other name leaves
                            // node null.
                            switch (nodeType)
                            {
                                case "svg":
                                    node = ProcessNode(SVGNodeType.Root, parent, nodeContent);
                                    break;
                                case "g":
                                    node = ProcessNode(SVGNodeType.Group, parent, nodeContent);
                                    break;
                                case "rect":
                                    node = ProcessNode(SVGNodeType.Rect, parent, nodeContent);
                                    break;
                                case "line":
                                    node = ProcessNode(SVGNodeType.Line, parent, nodeContent);
                                    break;
                                case "path":
                                    node = ProcessNode(SVGNodeType.Path, parent, nodeContent);
                                    break;
                                case "circle":
                                    node = ProcessNode(SVGNodeType.Circle, parent, nodeContent);
                                    break;
                                case "ellipse":
                                    node = ProcessNode(SVGNodeType.Ellipse, parent, nodeContent);
                                    break;
                            }

                            // An unrecognized element with content is skipped whole. j walks
                            // forward, growing closeTag until it ends with '/name>', and i
                            // advances in step so it lands on that closing '>', dropping
                            // everything nested inside. An unrecognized self-closing element needs
                            // no skipping.
                            if (node == null && svg[i] == '>')
                            {
                                string closeTag = "";

                                for (int j = i; j < svg.Length; j++)
                                {
                                    closeTag += svg[j];

                                    if (closeTag.EndsWith("/" + nodeType + ">"))
                                        break;

                                    i++;
                                }
                            }
                            else if (node != null)
                            {
                                // Children are attached here in document order; ProcessNode sets
                                // only the Parent back-reference.
                                if (parent != null)
                                {
                                    parent.Children.Add(node);
                                }

                                if (svg[i] == '>')
                                {
                                    // An element that is not self-closing reads its own children.
                                    // The recursion returns the index of its closing '>', or -1
                                    // when the text ran out first, and -1 is passed upward so
                                    // every level stops.
                                    i = Parse(svg, i + 1, node);

                                    if (i < 0)
                                        return -1;
                                }
                            }
                            // Reset so the next '<' starts a fresh tag; for '/>' the trailing '>'
                            // arrives with end false and is ignored.
                            tag = false;
                            end = false;
                            node = null;
                            nodeType = "";
                            nodeContent = "";
                        }
                        else
                        {
                            nodeContent += c;
                        }
                    }
                }
            }
            // -1 means the string ended before this level's closing tag appeared.
            return -1;
        }
        /// <summary>
        /// Creates a new SVGNode based on the given node type.
        /// </summary>
        static SVGNode ProcessNode(SVGNodeType nodeType, SVGNode parent, string attributes)
        {
            // All callers pass one of the seven types handled here, so node is set before any
            // attribute is applied.
            SVGNode node = null;

            switch (nodeType)
            {
                case SVGNodeType.Root:
                    // A root is created without a parent whatever parent was passed.
                    node = new SVGRoot();
                    break;
                case SVGNodeType.Group:
                    node = new SVGGroup(parent);
                    break;
                case SVGNodeType.Rect:
                    node = new SVGRect(parent);
                    break;
                case SVGNodeType.Line:
                    node = new SVGLine(parent);
                    break;
                case SVGNodeType.Path:
                    node = new SVGPath(parent);
                    break;
                case SVGNodeType.Circle:
                    node = new SVGCircle(parent);
                    break;
                case SVGNodeType.Ellipse:
                    node = new SVGEllipse(parent);
                    break;
            }

            // The attribute text is read as a small state machine. nameMode collects
            // non-whitespace characters until '=', each '"' toggles valueMode, and characters
            // between quotes form the value.
            var nameMode = true;
			var valueMode = false;
			string name = "";
			string value = "";

            for (int i = 0; i < attributes.Length; i++)
            {
                if (attributes[i] == '=')
                {
                    nameMode = false;
                }
                else if (attributes[i] == '"')
                {
                    valueMode = !valueMode;

                    // A closing quote that is the last character flushes the pair at once, since
                    // no whitespace follows to trigger the flush below.
                    if (!valueMode && i == attributes.Length - 1)
                    {
                        SetAttribute(node, name, value);

                        nameMode = true;
			            valueMode = false;
			            name = "";
			            value = "";
                    }
                }
                else
                {
                    // Between a closing quote and the next name, the first whitespace or the final
                    // character flushes the pair. With the text x="1" y="2", x is set at the space
                    // after "1" and y at the final quote.
                    if (!nameMode && !valueMode)
                    {
                        if (char.IsWhiteSpace(attributes[i]) || i == attributes.Length - 1)
                        {
                            SetAttribute(node, name, value);

                            nameMode = true;
			                valueMode = false;
			                name = "";
			                value = "";
                        }
                        continue;
                    }

                    if (nameMode && !char.IsWhiteSpace(attributes[i]))
                    {
                        name += attributes[i];
                    }

                    if (valueMode)
                    {
                        value += attributes[i];
                    }
                }
            }
            return node;
        }
        /// <summary>
        /// Sets the appropriate presentation attribute on the SVGNode.
        /// </summary>
        static void SetAttribute(SVGNode node, string attributeName, string attributeValue)
        {
            // id, transform and class apply to every node type. The blocks below are separate
            // checks by node type, and any attribute name that no block knows is ignored.
            switch (attributeName)
            {
                case "id":
                    node.ID = attributeValue;
                    break;
                case "transform":
                    node.Transform = ParseTransform(attributeValue);
                    break;
                case "class":
                    node.Classes = attributeValue;
                    break;
            }

            // Root width and height go through ParseDouble, so "100px" and "100%" both give 100.
            if (node.NodeType == SVGNodeType.Root)
            {
                var root = (SVGRoot)node;

                switch (attributeName)
                {
                    case "width":
                        root.Width = ParseDouble(attributeValue);
                        break;
                    case "height":
                        root.Height = ParseDouble(attributeValue);
                        break;
                    case "viewBox":
                        root.ViewBox = ParseRect(attributeValue);
                        break;
                }
            }
            if (node.NodeType == SVGNodeType.Path)
            {
                var path = (SVGPath)node;
                switch (attributeName)
                {
                    case "d":
                        // Path data is read with Geometry.Parse, so it must follow the platform's
                        // path markup syntax.
                        path.Data = Geometry.Parse(attributeValue);
                        break;
                }
            }
            else if (node.NodeType == SVGNodeType.Rect)
            {
                var rect = (SVGRect)node;

                switch (attributeName)
                {
                    case "width":
                        rect.Width = ParseDouble(attributeValue);
                        break;
                    case "height":
                        rect.Height = ParseDouble(attributeValue);
                        break;
                    case "rx":
                        rect.RX = ParseDouble(attributeValue);
                        break;
                    case "ry":
                        rect.RY = ParseDouble(attributeValue);
                        break;
                }
            }
            else if (node.NodeType == SVGNodeType.Line)
            {
                var line = (SVGLine)node;

                switch (attributeName)
                {
                    case "x1":
                        line.X1 = ParseDouble(attributeValue);
                        break;
                    case "y1":
                        line.Y1 = ParseDouble(attributeValue);
                        break;
                    case "x2":
                        line.X2 = ParseDouble(attributeValue);
                        break;
                    case "y2":
                        line.Y2 = ParseDouble(attributeValue);
                        break;
                }
            }
            else if (node.NodeType == SVGNodeType.Ellipse || node.NodeType == SVGNodeType.Circle)
            {
                var ellipse = (SVGEllipse)node;

                switch (attributeName)
                {
                    case "cx":
                        ellipse.CenterX = ParseDouble(attributeValue);
                        break;
                    case "cy":
                        ellipse.CenterY = ParseDouble(attributeValue);
                        break;
                    case "r":
                        ellipse.RadiusX = ParseDouble(attributeValue);
                        ellipse.RadiusY = ParseDouble(attributeValue);
                        break;
                    case "rx":
                        ellipse.RadiusX = ParseDouble(attributeValue);
                        break;
                    case "ry":
                        ellipse.RadiusY = ParseDouble(attributeValue);
                        break;
                }
            }

			if (node.IsPresentationNode())
			{
				// The cast relies on every type listed in IsPresentationNode deriving from
				// SVGPresentationNode.
				var presentationNode = (SVGPresentationNode)node;
				
				switch (attributeName)
				{
					case "opacity":
						// Unlike the ParseDouble fields, the three opacity values go straight to
						// Double.Parse with the invariant culture and must be plain numbers such
						// as "0.5".
						presentationNode.Opacity = Double.Parse(attributeValue, CultureInfo.InvariantCulture);
						break;
					case "fill":
						presentationNode.Fill = ParseBrush(attributeValue);
						break;
					case "fill-opacity":
						presentationNode.FillOpacity = Double.Parse(attributeValue, CultureInfo.InvariantCulture);
						break;
					case "stroke":
						presentationNode.Stroke = ParseBrush(attributeValue);
						break;
					case "stroke-linecap":
						presentationNode.StrokeLineCap = ParseLineCap(attributeValue);
						break;
					case "stroke-linejoin":
						presentationNode.StrokeLineJoin = ParseLineJoin(attributeValue);
						break;
					case "stroke-width":
						presentationNode.StrokeThickness = ParseDouble(attributeValue);
						break;
					case "stroke-miterlimit":
						presentationNode.StrokeMiterLimit = ParseDouble(attributeValue);
						break;
					case "stroke-dasharray":
						presentationNode.StrokeDashArray = ParseDashArray(attributeValue);
						break;
					case "stroke-opacity":
						presentationNode.StrokeOpacity = Double.Parse(attributeValue, CultureInfo.InvariantCulture);
						break;
				}
			}
        }
        /// <summary>
        /// Parses a string and returns the corresponding double.
        /// </summary>
        static double ParseDouble(string value)
        {
            // Removes every "px" and "%" anywhere in the string before parsing with the invariant
            // culture, so "12.5px" gives 12.5 and "50%" gives 50, not 0.5.
            return Double.Parse(value.Replace("px", "").Replace("%", ""), CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Parses a string and returns the corresponding rectangle.
        /// </summary>
        static Rect ParseRect(string value)
        {
            var rect = new Rect();
            // Values are split on single spaces, and missing parts are filled from those given.
            // One value sets all four; two set X = Y and Width = Height; three set X, Y and Width
            // = Height; four or more use the first four. For example, "0 0 100 50" gives X 0, Y 0,
            // Width 100, Height 50.
            var split = value.Split(' ');

            if (split.Length == 1)
            {
                double val = ParseDouble(split[0]);
                rect.X = val;
                rect.Y = val;
                rect.Width = val;
                rect.Height = val;
            }
            else if (split.Length == 2)
            {
                rect.X = ParseDouble(split[0]);
                rect.Y = rect.X;
                rect.Width = ParseDouble(split[1]);
                rect.Height = rect.Width;
            }
            else if (split.Length == 3)
            {
                rect.X = ParseDouble(split[0]);
                rect.Y = ParseDouble(split[1]);
                rect.Width = ParseDouble(split[2]);
                rect.Height = rect.Width;
            }
            else
            {
                rect.X = ParseDouble(split[0]);
                rect.Y = ParseDouble(split[1]);
                rect.Width = ParseDouble(split[2]);
                rect.Height = ParseDouble(split[3]);
            }
            return rect;
        }
        /// <summary>
        /// Parses a string and returns the corresponding transform group.
        /// </summary>
        static Transform ParseTransform(string value)
        {
            // Splitting on ')' gives one item per transform function, such as "translate(10,20"
            // and " rotate(45". The empty piece after the last ')' matches no prefix and is
            // skipped.
            var split = value.Split(')');
            var transformGroup = new TransformGroup();
            for (int i = 0; i < split.Length; i++)
            {
                var item = split[i].TrimStart();

                if (item.StartsWith("rotate"))
                {
                    string[] s;

                    // Arguments are split on ',' when any comma is present and on single spaces
                    // otherwise. Double.Parse accepts the leading spaces left by "10, 20".
                    if (item.Contains(","))
                    {
                        s = item.Replace("rotate(", "").Split(',');
                    }
                    else
                    {
                        s = item.Replace("rotate(", "").Split(' ');
                    }

                    var rotate = new RotateTransform() { Angle = Double.Parse(s[0], CultureInfo.InvariantCulture) };

                    // With a center, s must hold three values, angle then cx then cy, as in
                    // "rotate(45 10 20)".
                    if (s.Length > 1)
                    {
                        rotate.CenterX = Double.Parse(s[1], CultureInfo.InvariantCulture);
                        rotate.CenterY = Double.Parse(s[2], CultureInfo.InvariantCulture);
                    }

                    // Inserting at 0 reverses the list, so "translate(10,20) rotate(45)" yields
                    // children rotate then translate. TransformGroup applies children in order,
                    // which matches SVG applying the listed transforms from right to left.
                    transformGroup.Children.Insert(0, rotate);
                }
                else if (item.StartsWith("translate"))
                {
                    string[] s;

                    if (item.Contains(","))
                    {
                        s = item.Replace("translate(", "").Split(',');
                    }
                    else
                    {
                        s = item.Replace("translate(", "").Split(' ');
                    }

                    // A missing y defaults to 0, so "translate(5)" moves only along X.
                    var translate = new TranslateTransform()
                    {
                        X = Double.Parse(s[0], CultureInfo.InvariantCulture),
                        Y = s.Length > 1 ? Double.Parse(s[1], CultureInfo.InvariantCulture) : 0
                    };

                    transformGroup.Children.Insert(0, translate);
                }
                else if (item.StartsWith("scale"))
                {
                    string[] s;

                    if (item.Contains(","))
                    {
                        s = item.Replace("scale(", "").Split(',');
                    }
                    else
                    {
                        s = item.Replace("scale(", "").Split(' ');
                    }

                    var scale = new ScaleTransform();

                    // One value scales both axes equally. Any count other than one or two leaves
                    // ScaleTransform at its default of 1.
                    if (s.Length == 1)
                    {
                        scale.ScaleX = Double.Parse(s[0], CultureInfo.InvariantCulture);
                        scale.ScaleY = scale.ScaleX;
                    }
                    else if (s.Length == 2)
                    {
                        scale.ScaleX = Double.Parse(s[0], CultureInfo.InvariantCulture);
                        scale.ScaleY = Double.Parse(s[1], CultureInfo.InvariantCulture);
                    }

                    transformGroup.Children.Insert(0, scale);
                }
                else if (item.StartsWith("matrix"))
                {
                    string[] s;

                    if (item.Contains(","))
                    {
                        s = item.Replace("matrix(", "").Split(',');
                    }
                    else
                    {
                        s = item.Replace("matrix(", "").Split(' ');
                    }

                    var matrixTransform = new MatrixTransform();

                    // matrix(a b c d e f) maps in order onto M11, M12, M21, M22, OffsetX and
                    // OffsetY, so exactly six values are read.
                    var matrix = new Matrix();
                    matrix.M11 = Double.Parse(s[0], CultureInfo.InvariantCulture);
                    matrix.M12 = Double.Parse(s[1], CultureInfo.InvariantCulture);
                    matrix.M21 = Double.Parse(s[2], CultureInfo.InvariantCulture);
                    matrix.M22 = Double.Parse(s[3], CultureInfo.InvariantCulture);
                    matrix.OffsetX = Double.Parse(s[4], CultureInfo.InvariantCulture);
                    matrix.OffsetY = Double.Parse(s[5], CultureInfo.InvariantCulture);

                    matrixTransform.Matrix = matrix;

                    transformGroup.Children.Insert(0, matrixTransform);
                }
            }

            return transformGroup;
        }

        /// <summary>
        /// "none" and "inherit" or "inherits" give a brush with only its BrushType set. Any other
        /// value is passed to ColorUtil.FromString and wrapped in a SolidColorBrush.
        /// </summary>
        static SVGBrush ParseBrush(string value)
        {
            var brush = new SVGBrush();

            if (value == "none")
            {
                brush.BrushType = SVGBrushType.None;
                return brush;
            }

            if (value == "inherit" || value == "inherits")
            {
                brush.BrushType = SVGBrushType.Inherits;
                return brush;
            }

            brush.BrushType = SVGBrushType.Specified;

            brush.Brush = new SolidColorBrush(Color.FromString(value));

            return brush;
        }

        /// <summary>
        /// Any value other than round or square, including SVG's "butt", becomes Flat.
        /// </summary>
        static PenLineCap ParseLineCap(string value)
        {
            switch (value)
            {
                case "round":
                    return PenLineCap.Round;
                case "square":
                    return PenLineCap.Square;
                default:
                    return PenLineCap.Flat;
            }
        }

        /// <summary>
        /// Any value other than bevel or round, including "miter", becomes Miter.
        /// </summary>
        static PenLineJoin ParseLineJoin(string value)
        {
            switch (value)
            {
                case "bevel":
                    return PenLineJoin.Bevel;
                case "round":
                    return PenLineJoin.Round;
                default:
                    return PenLineJoin.Miter;
            }
        }

        static double[] ParseDashArray(string value)
        {
            // Splits on single spaces and parses each piece with the invariant culture, so "5 3"
            // gives { 5, 3 }.
            var arrayString = value.Split(' ');
            var arrayDouble = new double[arrayString.Length];
            for (int i = 0; i < arrayString.Length; i++)
            {
                arrayDouble[i] = Double.Parse(arrayString[i], CultureInfo.InvariantCulture);
            }
            return arrayDouble;
        }
    }
}
