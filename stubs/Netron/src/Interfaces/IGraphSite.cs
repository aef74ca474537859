/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The graph that holds shapes and the connections between their connectors.
 */
namespace Netron.GraphLib.Interfaces
{
	public interface IGraphSite
	{
		ShapeCollection Shapes { get; }

		ConnectionCollection Connections { get; }

		/// <summary>Connects two connectors without asking the listeners; null when either is missing.</summary>
		Connection AddConnection(Connector from, Connector to);

		void Invalidate();
	}
}
