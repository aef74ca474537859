/*
 * Context that keeps its values in memory. A name it does not hold raises ValueNotFound; a value a
 * handler supplies is kept, and a name nobody supplies reads as null.
 */
using System;
using System.Collections.Generic;

namespace Tormera.Common
{
	public class SimpleMemoryContext : IContext
	{
		private readonly Dictionary<string, object> _values = new();

		public event EventHandler<ValueNotFoundEventArgs> ValueNotFound;

		public void SetValue(string parameterName, object theValue)
		{
			_values[parameterName] = theValue;
		}

		public object GetValue(string parameterName)
		{
			if (_values.TryGetValue(parameterName, out var value)) return value;

			var args = new ValueNotFoundEventArgs(parameterName);
			ValueNotFound?.Invoke(this, args);
			if (args.Value != null) _values[parameterName] = args.Value;
			return args.Value;
		}

		public T GetValue<T>(string parameterName)
		{
			return (T)GetValue(parameterName);
		}
	}
}
