/*
 * Models SVG shapes that carry paint settings. An abstract base holds the fill and stroke brushes,
 * the stroke settings and the opacities, and five shape classes add their node type and shape
 * fields. Fill and stroke start as inheriting brushes bound to their node. GetInheritedBrush
 * resolves them by walking up the parent chain to the nearest ancestor whose brush is explicit.
 */
using Media = System.Windows.Media;

namespace Infragistics.Controls
{
	internal abstract class SVGPresentationNode : SVGNode
	{
		public SVGPresentationNode(SVGNode parent)
			: base(parent)
		{
			// These defaults apply before any attribute is set: stroke width 1, miter limit 4 and
			// full opacity.
			this.StrokeThickness = 1;
			this.StrokeMiterLimit = 4;
			this.Opacity = 1;
			// Both brushes start as Inherits, so an unset fill or stroke is resolved through
			// ancestors when SVGBrush.GetBrush runs.
			this.Fill = new SVGBrush
			{
				BrushType = SVGBrushType.Inherits,
				Node = this,
				AttributeType = SVGAttributeType.Fill
			};
            this.Stroke = new SVGBrush
            {
                BrushType = SVGBrushType.Inherits,
                Node = this,
                AttributeType = SVGAttributeType.Stroke
            };
        }

        public SVGBrush Fill
		{
			get
			{
				return _fill;
			}
			internal set
			{
				// Assigning a brush rebinds its Node and AttributeType to this node's fill, so
				// inheritance lookup and opacity use this node even for a brush built elsewhere.
				_fill = value;

				if (_fill != null)
				{
					_fill.Node = this;
					_fill.AttributeType = SVGAttributeType.Fill;
				}
			}
		}
		private SVGBrush _fill;

		public SVGBrush Stroke
		{
			get
			{
				return _stroke;
			}
			internal set
			{
				_stroke = value;

				if (_stroke != null)
				{
					_stroke.Node = this;
					_stroke.AttributeType = SVGAttributeType.Stroke;
				}
			}
		}
		private SVGBrush _stroke;

		public double StrokeThickness { get; internal set; }

		public double StrokeMiterLimit { get; internal set; }

		public System.Windows.Media.PenLineJoin StrokeLineJoin { get; internal set; }

		public System.Windows.Media.PenLineCap StrokeLineCap { get; internal set; }

		public double Opacity { get; internal set; }

		public double[] StrokeDashArray { get; internal set; }

		public double StrokeOpacity 
		{ 
			get 
			{ 
				return _strokeOpacity; 
			} 
			internal set 
			{ 
				_strokeOpacity = value; 
			} 
		}
		/// <summary>
		/// NaN means no stroke opacity was given, and SVGBrush.ApplyOpacity then leaves the brush
		/// unchanged.
		/// </summary>
		private double _strokeOpacity = double.NaN;

		public double FillOpacity 
		{ 
			get 
			{ 
				return _fillOpacity; 
			} 
			internal set 
			{ 
				_fillOpacity = value; 
			} 
		}
		private double _fillOpacity = double.NaN;

		/// <summary>
		/// The search starts at the parent, not at this node. It returns the first presentation
		/// ancestor's brush of the requested kind that is None or Specified, and passes over
		/// inheriting brushes and non-presentation nodes.
		/// </summary>
		public override SVGBrush GetInheritedBrush(SVGAttributeType attributeType)
		{
			// A node without a parent returns null without consulting the base lookup, and
			// SVGBrush.GetBrush then falls back to the caller's parent brush.
			if (this.Parent == null)
			{
				return null;
			}
			
			SVGNode node = this.Parent;
			while (node != null)
			{
				if (node.IsPresentationNode())
				{
					var presentationNode = (SVGPresentationNode)node;
					if (attributeType == SVGAttributeType.Fill && presentationNode.Fill != null)
					{
						SVGBrushType brushType = presentationNode.Fill.BrushType;
						if (brushType == SVGBrushType.None || brushType == SVGBrushType.Specified)
						{
							return presentationNode.Fill;
						}
					}
					else if (attributeType == SVGAttributeType.Stroke && presentationNode.Stroke != null)
					{
						SVGBrushType brushType = presentationNode.Stroke.BrushType;
						if (brushType == SVGBrushType.None || brushType == SVGBrushType.Specified)
						{
							return presentationNode.Stroke;
						}
					}
				}

				node = node.Parent;
			}

			// No ancestor had an explicit brush, so the base lookup decides.
			return base.GetInheritedBrush(attributeType);
		}
	}

	internal class SVGPath : SVGPresentationNode
	{
		public SVGPath(SVGNode parent)
			: base(parent)
		{
		}

		public override SVGNodeType NodeType
		{
			get 
			{
				return SVGNodeType.Path;
			}
		}

		public System.Windows.Media.Geometry Data { get; internal set; }
	}

	internal class SVGLine : SVGPresentationNode
	{
		public SVGLine(SVGNode parent)
			: base(parent)
		{
		}

		public override SVGNodeType NodeType
		{
			get 
			{
				return SVGNodeType.Line;
			}
		}

		public double X1 { get; internal set; }

		public double Y1 { get; internal set; }

		public double X2 { get; internal set; }

		public double Y2 { get; internal set; }
	}

	internal class SVGRect : SVGPresentationNode
	{
		public SVGRect(SVGNode parent)
			: base(parent)
		{
		}
		public override SVGNodeType NodeType
		{
			get 
			{
				return SVGNodeType.Rect;
			}
		}

		public double Width { get; internal set; }

		public double Height { get; internal set; }

		public double RX { get; internal set; }

		public double RY { get; internal set; }
	}

	internal class SVGEllipse : SVGPresentationNode
	{
		public SVGEllipse(SVGNode parent)
			: base(parent)
		{
		}

		public override SVGNodeType NodeType
		{
			get 
			{
				return SVGNodeType.Ellipse;
			}
		}

		public double CenterX { get; internal set; }

		public double CenterY { get; internal set; }

		public double RadiusX { get; internal set; }

		public double RadiusY { get; internal set; }
	}

	/// <summary>
	/// Reuses the ellipse's center and radius properties and differs only in node type.
	/// </summary>
	internal class SVGCircle : SVGEllipse
	{
		public SVGCircle(SVGNode parent)
			: base(parent)
		{
		}

		public override SVGNodeType NodeType
		{
			get 
			{
				return SVGNodeType.Circle;
			}
		}
	}
}
