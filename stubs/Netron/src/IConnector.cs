/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. A connection point of a shape: the connection kinds it sends and those it receives.
 */
using System.Collections;

namespace Netron.GraphLib
{
	public interface IConnector
	{
		ArrayList Sends { get; }

		ArrayList Receives { get; }
	}
}
