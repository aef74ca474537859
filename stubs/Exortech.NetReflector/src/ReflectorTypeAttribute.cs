/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Names the XML element that stands for a class: the root element of a document, the
 * entries of a hash or collection, and the value of an instance-type key ("Type" attribute).
 */
using System;

namespace Exortech.NetReflector
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
	public class ReflectorTypeAttribute : Attribute
	{
		public ReflectorTypeAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
