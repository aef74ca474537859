/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The lists of shapes, connectors and connections.
 */
using System;
using System.Collections.ObjectModel;

namespace Netron.GraphLib
{
	[Serializable]
	public class ShapeCollection : Collection<Shape>
	{
	}

	[Serializable]
	public class ConnectorCollection : Collection<Connector>
	{
	}

	[Serializable]
	public class ConnectionCollection : Collection<Connection>
	{
	}
}
