/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. A connection point of a shape. A connection may run from a connector that sends a kind of
 * connection to one that receives it; a connector that does not allow several connections keeps
 * only its latest one.
 */
using System;
using System.Collections;
using System.Drawing;

namespace Netron.GraphLib
{
	[Serializable]
	public class Connector : IConnector
	{
		public Connector(Shape owner, string name, bool allowMultipleConnections)
		{
			BelongsTo = owner;
			Name = name;
			AllowMultipleConnections = allowMultipleConnections;
			Connections = new ConnectionCollection();
			Sends = new ArrayList();
			Receives = new ArrayList();
		}

		public Shape BelongsTo { get; }

		public string Name { get; set; }

		public string Text { get; set; } = string.Empty;

		public bool AllowMultipleConnections { get; set; }

		public ConnectionCollection Connections { get; }

		public ArrayList Sends { get; }

		public ArrayList Receives { get; }

		public PointF Point => BelongsTo.ConnectionPoint(this);

		public bool Hit(PointF point)
		{
			var p = Point;
			return Math.Abs(p.X - point.X) <= 5 && Math.Abs(p.Y - point.Y) <= 5;
		}

		public virtual void Paint(Graphics g)
		{
			var p = Point;
			g.FillRectangle(Brushes.SteelBlue, p.X - 3, p.Y - 3, 6, 6);
		}
	}
}
