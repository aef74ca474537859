/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Raised when XML cannot be turned into objects or objects into XML.
 */
using System;

namespace Exortech.NetReflector
{
	public class NetReflectorException : Exception
	{
		public NetReflectorException(string message) : base(message) { }

		public NetReflectorException(string message, Exception innerException) : base(message, innerException) { }
	}
}
