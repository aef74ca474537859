/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Marks a dictionary written as one element whose children are its values, each named
 * by its type's reflector name; on reading, each value is keyed by its member named Key.
 */
using System;

namespace Exortech.NetReflector
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ReflectorHashAttribute : ReflectorPropertyAttribute
	{
		public ReflectorHashAttribute(string name, string key) : base(name)
		{
			Key = key;
		}

		public string Key { get; }
	}
}
