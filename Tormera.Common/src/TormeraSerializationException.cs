/*
 * Raised when an object cannot be read from, or written to, its serialized form.
 */
using System;

namespace Tormera.Common
{
	public class TormeraSerializationException : Exception
	{
		public TormeraSerializationException(string message) : base(message) { }

		public TormeraSerializationException(string message, Exception innerException) : base(message, innerException) { }
	}
}
