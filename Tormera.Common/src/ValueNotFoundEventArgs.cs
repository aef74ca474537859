/*
 * Raised by a context asked for a name it does not hold; a handler may supply the value.
 */
using System;

namespace Tormera.Common
{
	public class ValueNotFoundEventArgs : EventArgs
	{
		public ValueNotFoundEventArgs(string key)
		{
			Key = key;
		}

		public string Key { get; }

		public object Value { get; set; }
	}
}
