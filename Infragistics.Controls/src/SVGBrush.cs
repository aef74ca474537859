using Media = System.Windows.Media;

namespace Infragistics.Controls
{
	internal class SVGBrush
	{
		public Media.Brush Brush { get; internal set; }

		public SVGBrushType BrushType { get; internal set; }

		public SVGNode Node { get; internal set; }

		public SVGAttributeType AttributeType { get; internal set; }

		public Media.Brush GetBrush(System.Windows.Media.Brush parentBrush)
		{
			switch (this.BrushType)
			{
				case SVGBrushType.None:
					return null;
				case SVGBrushType.Inherits:
					
					// We're asked for the brush of a node that inherits it.
					// The brush can be specified as a parent of this node.
					// We now start walking up the tree, and returning the brush 
					// whose type is specified.
					if (this.Node != null)
					{
						SVGBrush brush = this.Node.GetInheritedBrush(AttributeType);

						if (brush != null)
						{
							if (brush.BrushType == SVGBrushType.None)
							{
								return null;
							}

							if (brush.BrushType == SVGBrushType.Inherits)
							{
								return ApplyOpacity(parentBrush);
							}

							return ApplyOpacity(brush.Brush);
						}
					}
					
					return ApplyOpacity(parentBrush);
				default:
					
					return ApplyOpacity(this.Brush);
			}
		}

		private System.Windows.Media.Brush ApplyOpacity(System.Windows.Media.Brush brushToModify)
		{
			if (this.Node != null && this.Node.IsPresentationNode())
			{
				var node = (SVGPresentationNode)this.Node;
				if (this.AttributeType == SVGAttributeType.Fill && !double.IsNaN(node.FillOpacity))
				{
					return Infragistics.BrushUtil.ModifyOpacity(brushToModify, node.FillOpacity);
				}
				else if (this.AttributeType == SVGAttributeType.Stroke && !double.IsNaN(node.StrokeOpacity))
				{
					return Infragistics.BrushUtil.ModifyOpacity(brushToModify, node.StrokeOpacity);
				}
			}

			return brushToModify;
		}
	}
}
