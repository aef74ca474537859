/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. A line from one connector to another, drawn with the graph's connection end.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Netron.GraphLib
{
	[Serializable]
	public class Connection
	{
		public Connection(Connector from, Connector to)
		{
			From = from;
			To = to;
		}

		public Connector From { get; }

		public Connector To { get; }

		public void Paint(Graphics g, ConnectionEnd end)
		{
			using var pen = new Pen(Color.Black, 1);
			if (end == ConnectionEnd.ArrowAnchor || end == ConnectionEnd.BothOpenArrow || end == ConnectionEnd.RightOpenArrow)
			{
				pen.CustomEndCap = new AdjustableArrowCap(4, 4, end == ConnectionEnd.ArrowAnchor);
			}

			if (end == ConnectionEnd.BothOpenArrow || end == ConnectionEnd.LeftOpenArrow)
			{
				pen.CustomStartCap = new AdjustableArrowCap(4, 4, false);
			}

			g.DrawLine(pen, From.Point, To.Point);
		}
	}
}
