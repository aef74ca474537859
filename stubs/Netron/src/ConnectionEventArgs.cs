/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. A connection the user is about to make; a listener sets Cancel to refuse it.
 */
using System;

namespace Netron.GraphLib
{
	public class ConnectionEventArgs : EventArgs
	{
		public ConnectionEventArgs(Connector from, Connector to)
		{
			From = from;
			To = to;
		}

		public Connector From { get; }

		public Connector To { get; }

		public bool Cancel { get; set; }
	}
}
