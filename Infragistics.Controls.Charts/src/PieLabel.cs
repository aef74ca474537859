/*
 * Shows one slice's label and keeps its leader line attached to the slice. Any real change in the
 * label's size makes the owner rerun its label layout. A mouse-up raises a label click first and,
 * unless a handler turns it off, then a slice click. Slice, Bounds, Angle and the leader shapes
 * must be set before the update methods run, because they read them directly. UpdateLeaderLine
 * draws a straight Line, and UpdateLeaderLinePath draws a Bezier path.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Effects;
using System.Windows.Data;

namespace Infragistics.Controls.Charts
{
	internal class PieLabel : ContentPresenter
	{
		internal PieLabel()
		{
			// Sizes with zero width or height are ignored; any other size change reruns
			// PrepareLabels and then RenderLabels on the owner, in that order.
			this.SizeChanged += (o, e) =>
			{
				if (e.NewSize.Width == 0 ||  e.NewSize.Height == 0)
				{
					return;
				}

				if(this.Slice != null && this.Slice.Owner != null)
				{
					this.Slice.Owner.PrepareLabels();
					this.Slice.Owner.RenderLabels();
				}

			};

			// The label-click event goes out first so a handler can clear AllowSliceClick; the
			// last argument tells SliceClicked whether the label sits at OutsideEnd.
			this.MouseUp += (o, e) =>
			{
				if (Slice != null && Slice.Owner != null)
				{
					LabelClickEventArgs args = new LabelClickEventArgs(Slice, e);
					Slice.Owner.OnLabelClick(Slice.Owner, args);
					
					if (args.AllowSliceClick)
					{
						Slice.Owner.SliceClicked(Slice, e, ActualLabelPosition == LabelsPosition.OutsideEnd);
					}
				}
			};
		}

		[Weak]
		internal Slice Slice 
		{
			get;
			set;
		}
		/// <summary>
		/// Label rectangle in the same coordinates as the slice origin; both leader-line methods
		/// attach at the middle of its left or right edge.
		/// </summary>
		internal Rect Bounds
		{
			get;
			set;
		}
		/// <summary>
		/// Direction of the label from the slice origin, in degrees; the leader-line code splits it
		/// at 90, 180 and 270 to choose which label edge to meet.
		/// </summary>
		internal double Angle
		{
			get;
			set;
		}
		internal Object Label
		{
			get;
			set;
		}
		internal Line LeaderLine
		{
			get;
			set;
		}
		internal Path LeaderLinePath
		{
			get;
			set;
		}
		internal LabelsPosition ActualLabelPosition
		{
			get;
			set;
		}
		internal void CreateContent(PieChartBaseView view)
		{
			TextBlock textLabel = Label as TextBlock;
			if (textLabel != null && Slice != null)
			{
				// Binding to the slice keeps the text's brush and font in step whenever the
				// slice's Foreground or font settings change.
				textLabel.SetBinding(TextBlock.ForegroundProperty, new Binding("Foreground") { Source = Slice });
				textLabel.SetBinding(TextBlock.FontFamilyProperty, new Binding("FontFamily") { Source = Slice });
				textLabel.SetBinding(TextBlock.FontSizeProperty, new Binding("FontSize") { Source = Slice });
				textLabel.SetBinding(TextBlock.FontStretchProperty, new Binding("FontStretch") { Source = Slice });
				textLabel.SetBinding(TextBlock.FontStyleProperty, new Binding("FontStyle") { Source = Slice });
				textLabel.SetBinding(TextBlock.FontWeightProperty, new Binding("FontWeight") { Source = Slice });
				
				// Long text is cut at a word boundary with an ellipsis instead of running past the
				// label's size.
				textLabel.TextTrimming = TextTrimming.WordEllipsis;
			}

			Content = Label;
		}

		/// <summary>
		/// Picks the shape that matches the owner's leader line type, then sets the stroke by
		/// precedence. An owner LeaderLineStroke always wins. Otherwise an unstyled shape binds to
		/// the slice's Background so the line matches the slice fill, and a styled shape has its
		/// local stroke cleared so the style's setter applies.
		/// </summary>
		internal void UpdateCascadingLeaderLineStroke()
		{
			Shape labelLine;
			if(this.Slice.Owner.LeaderLineType == Charts.LeaderLineType.Line)
			{
				labelLine = LeaderLine;
			}
			else
			{
				labelLine = LeaderLinePath;
			}

			if (labelLine == null)
			{
				return;
			}

			if(this.Slice.Owner.LeaderLineStroke != null)
			{
				labelLine.Stroke = this.Slice.Owner.LeaderLineStroke;
				return;
			}

			if (labelLine.Style == null)
			{
				labelLine.SetBinding(Shape.StrokeProperty, new Binding("Background") { Source = Slice });
			}
			else
			{
				labelLine.ClearValue(Shape.StrokeProperty);
			}
		}

		internal void UpdateLeaderLine()
		{
			// A non-Visible owner setting wins; when the owner says Visible, the line follows the
			// slice label's own visibility.
			this.LeaderLine.Visibility = (Slice.Owner.LeaderLineVisibility != Visibility.Visible)
				? Slice.Owner.LeaderLineVisibility : Slice.Label.Visibility;

			double margin = Slice.Owner.LeaderLineMargin;
			Point origin = Slice.GetSliceOrigin();
			// The line starts on the slice edge, at the label's angle and the slice radius from
			// the origin.
			Point endPoint = GeometryUtil.FindRadialPoint(origin, Angle, Slice.Radius);

			LeaderLine.X1 = endPoint.X;
			LeaderLine.Y1 = endPoint.Y;
			Point startPoint;
			// Angles below 90 or from 270 meet the middle of the label's left edge, and the others
			// meet the middle of its right edge.
			if (Angle < 90.0 || Angle >= 270)
			{
				startPoint = new Point(this.Bounds.Left, (this.Bounds.Top + this.Bounds.Bottom) / 2);
			}
			else
			{
				startPoint = new Point(this.Bounds.Right, (this.Bounds.Top + this.Bounds.Bottom) / 2);
			}
			// A positive margin moves the label end margin units toward the slice, leaving a gap
			// before the label; e.g. a 20-unit line with margin 5 stops 5 units short. If the
			// margin is not shorter than the line, the line shrinks to a point on the slice edge.
			if (margin > 0)
			{
				double length = GeometryUtil.GetSegmentLength(endPoint, startPoint);
				if (margin < length)
				{
					startPoint = GeometryUtil.PointAtDistance(startPoint, endPoint, margin);
				}
				else
				{
					// don't move labels.
					startPoint = endPoint;

				}
			}
			LeaderLine.X2 = startPoint.X;
			LeaderLine.Y2 = startPoint.Y;

			
		}

		/// <summary>
		/// Sets the path's first figure and its first Bezier segment, which must be a PathGeometry
		/// figure holding a BezierSegment. The curve starts at p1 on the slice edge, ends at p2 by
		/// the label, and uses p5 and then p4 as control points.
		/// </summary>
		internal void UpdateLeaderLinePath()
		{
			this.LeaderLinePath.Visibility = (Slice.Owner.LeaderLineVisibility != Visibility.Visible) 
				? Slice.Owner.LeaderLineVisibility : Slice.Label.Visibility;

			Point origin = Slice.GetSliceOrigin();
			PathFigure figure = (LeaderLinePath.Data as PathGeometry).Figures[0] as PathFigure;
			BezierSegment bezierSeg = (BezierSegment)figure.Segments[0];
			

			double margin = Slice.Owner.LeaderLineMargin;
			// Vertical middle of the label, shared by p3 and p4.
			double y = (this.Bounds.Top + this.Bounds.Bottom) / 2;
			/* 
			 * |--------|        |---------|
			 * |   A    |   B    |    C    |
			 * |--------|        |---------|
			 *              |D|
			 * 
			 * For the calculations here, refer to the above diagram.
			 * "D" is the label bounding rectangle.
			 * 1) P1 is determined by the angle and radius, or for the CascadingArc, is the midpoint of "A".
			 * 2) P4 is determined by the angle and whether the label is to the left or right of 
			 *	  the pie. It is located just inside the left or right corner of the bounding rectangle.
			 * 3) P2 is determined by the angle and whether the label is to the left or right of 
			 *	  the pie. It is determined by extending the radial from the origin through the
			 *	  P?. This determines P2 because it always intersects the evenutal line segment.
			 * 4) P3 is determined by the angle and whether the label is to the left or right of 
			 *    the pie. It is located just inside the left or right corner of the bounding rectangle.
			 * 5) The point between P1 and P2 is P3. The point before P3 is P2. The linesegment
			 *    between them is what renders the underling straigh line indicator.
			 */

			Point p1 = GeometryUtil.FindRadialPoint(origin, Angle, Slice.Radius); // 1)
			Point p5 = GeometryUtil.FindRadialPoint(origin, Angle, Slice.Radius + Slice.Owner.LabelExtent / 2); // labels always go to the center of the extent, and draw from the midpoint of the namp

			Point p4;// 2)  
			Point p2;// 3)  
			Point p3;// 4)  
			double pY = y;
			// Angles in [0,90) and from 270 upward, including any negative angle, end at the
			// label's left edge, with p4 30 units further left. Angles in [90,270) use the right
			// edge, with p4 30 units further right.
			if (Angle >= 0 && Angle < 90)
			{
				p4 = new Point(this.Bounds.Left - 30, pY);
				p3 = new Point(this.Bounds.Left, y);
			}
			else if (Angle >= 90 && Angle < 180)
			{
				p4 = new Point(this.Bounds.Right + 30, pY);
				p3 = new Point(this.Bounds.Right, y);
			}
			else if (Angle >= 180 && Angle < 270)
			{
				p4 = new Point(this.Bounds.Right + 30, pY);
				p3 = new Point(this.Bounds.Right, y);
			}
			else
			{
				p4 = new Point(this.Bounds.Left - 30, pY);
				p3 = new Point(this.Bounds.Left, y);
			}

			// With a margin, p2 is the label-edge point moved margin units toward p1. If the
			// margin reaches the whole p1 to p3 distance, the path is collapsed and its points are
			// left untouched.
			if (margin > 0)
			{
				double length = GeometryUtil.GetSegmentLength(p1, p3);
				if (margin < length)
				{
					p2 = GeometryUtil.PointAtDistance(p3, p1, margin);

					// Offset from p1 to p5 before the margin shift; if its sign in X or Y flips
					// after the shift, p5 is reset to p1.
					double p1toP5dX = p5.X - p1.X;
					double p1toP5dY = p5.Y - p1.Y;

					p5 = GeometryUtil.PointAtDistance(p5, p1, margin);
					
					double p1toP2dX = p5.X - p1.X;
					double p1toP2dY = p5.Y - p1.Y;

					// p5 is the start of the arc created from the bezier being drawn
					// if p5 crossed over the x or y of p1, then the slice is too small..
					if ((p1toP5dX > 0 && p1toP2dX < 0) || (p1toP5dX < 0 && p1toP2dX > 0) || (p1toP5dY > 0 && p1toP2dY < 0) || (p1toP5dY < 0 && p1toP2dY > 0))
						p5 = p1;

					p4 = GeometryUtil.PointAtDistance(p4, p1, margin);

					// rad is the share of the p1 to p3 span left after the margin, and p4 is
					// scaled toward p1 by it. E.g. with p1 to p3 at 100 and margin 20, rad is 0.8:
					// a p4 60 units from p1 moves to 40 after the shift above, then to 32.
					double rad = GeometryUtil.GetSegmentLength(p1, p2) / GeometryUtil.GetSegmentLength(p1, p3);


					p4.X = p1.X + (p4.X - p1.X) * rad;
					p4.Y = p1.Y + (p4.Y - p1.Y) * rad;


				}
				else
				{
					this.LeaderLinePath.Visibility = System.Windows.Visibility.Collapsed;
					return;


				}
			}
			else
			{
				// Without a margin the curve ends exactly on the label edge.
				p2 = p3;
			}

			// When p5 has passed p4's Y (downward for angles under 180, upward otherwise), it is
			// brought back to p1's height.
			if (Angle >= 0 && Angle < 180)
			{
				if (p5.Y > p4.Y)
				{
					p5.Y = p1.Y;
				}
			}
			else
			{
				if (p5.Y < p4.Y)
				{
					p5.Y = p1.Y;
				}

			}
				
			figure.StartPoint = p1;
			// The Arc type uses p1 both as the start point and as the first control point; other
			// types pull the curve through p5.
			if (Slice.Owner.LeaderLineType == LeaderLineType.Arc)
			{
				bezierSeg.Point1 = p1;
			}
			else
			{
				bezierSeg.Point1 = p5;
			}
			bezierSeg.Point2 = p4;
			bezierSeg.Point3 = p2;
		}

		/// <summary>
		/// Adopts any finite constraint as its explicit Width and Height before the normal measure;
		/// NaN or infinite sides leave those properties as they were.
		/// </summary>
		protected override Size MeasureOverride(Size constraint)
		{
			if (!double.IsNaN(constraint.Width) && !double.IsInfinity(constraint.Width))
			{
				Width = constraint.Width;
			}

			if (!double.IsNaN(constraint.Height) && !double.IsInfinity(constraint.Height))
			{
				Height = constraint.Height;
			}

			return base.MeasureOverride(constraint);
		}
	}
}
