/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. An entity drawn on the graph: a rectangle with a unique id, connectors, and a text that
 * the graph shows as its tool tip. Derived shapes paint themselves and place their connectors.
 */
using System;
using System.Drawing;
using Netron.GraphLib.Interfaces;

namespace Netron.GraphLib
{
	[Serializable]
	public abstract class Shape
	{
		private RectangleF _rectangle = new RectangleF(0, 0, 100, 60);

		protected Shape()
		{
			Connectors = new ConnectorCollection();
		}

		public Guid UID { get; set; } = Guid.NewGuid();

		public virtual RectangleF Rectangle
		{
			get => _rectangle;
			set => _rectangle = value;
		}

		public ConnectorCollection Connectors { get; }

		public virtual string Text { get; set; } = string.Empty;

		public Font Font { get; set; } = SystemFonts.DefaultFont;

		public Brush TextBrush { get; set; } = Brushes.Black;

		public bool IsSelected { get; internal set; }

		/// <summary>The graph holding the shape; null until it is added to one.</summary>
		public IGraphSite Site { get; internal set; }

		/// <summary>Where the given connector of this shape sits; the centre unless a shape says otherwise.</summary>
		public virtual PointF ConnectionPoint(Connector connector)
		{
			return new PointF(Rectangle.X + (Rectangle.Width / 2), Rectangle.Y + (Rectangle.Height / 2));
		}

		public virtual bool Hit(PointF point)
		{
			return Rectangle.Contains(point);
		}

		public virtual void Move(PointF offset)
		{
			Rectangle = new RectangleF(Rectangle.X + offset.X, Rectangle.Y + offset.Y, Rectangle.Width, Rectangle.Height);
		}

		/// <summary>Draws the body and the connectors; derived shapes draw their own content over it.</summary>
		public virtual void Paint(Graphics g)
		{
			ArgumentNullException.ThrowIfNull(g);

			using (var pen = new Pen(IsSelected ? Color.Blue : Color.Black, IsSelected ? 2 : 1))
			{
				g.DrawRectangle(pen, Rectangle.X, Rectangle.Y, Rectangle.Width, Rectangle.Height);
			}

			foreach (Connector connector in Connectors)
			{
				connector.Paint(g);
			}
		}

		/// <summary>Asks the graph to draw the shape again.</summary>
		public virtual void Invalidate()
		{
			Site?.Invalidate();
		}
	}
}
