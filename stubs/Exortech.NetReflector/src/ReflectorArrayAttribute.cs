/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Marks an array written as one element with one child element per item.
 */
using System;

namespace Exortech.NetReflector
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ReflectorArrayAttribute : ReflectorPropertyAttribute
	{
		public ReflectorArrayAttribute(string name) : base(name) { }
	}
}
