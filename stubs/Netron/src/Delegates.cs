/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The handlers of the graph control's events.
 */
using System.Drawing;

namespace Netron.GraphLib
{
	/// <summary>Asked before a connection is made; false (or Cancel) refuses it.</summary>
	public delegate bool ConnectionInfo(object sender, ConnectionEventArgs e);

	public delegate void ShapeInfo(object sender, Shape shape);

	public delegate void ShapeMoveInfo(object sender, Shape shape, RectangleF previousLocation);
}
