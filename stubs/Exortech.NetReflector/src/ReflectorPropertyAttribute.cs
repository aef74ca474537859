/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Marks a property or field that is read from and written to XML under Name, either as
 * an attribute or as a child element. A member is required unless it says Required = false.
 * InstanceTypeKey names the XML attribute that holds the reflector name of the concrete type of an
 * interface-typed value; InstanceType gives that concrete type directly.
 */
using System;

namespace Exortech.NetReflector
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ReflectorPropertyAttribute : Attribute
	{
		public ReflectorPropertyAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public bool Required { get; set; } = true;

		public string InstanceTypeKey { get; set; }

		public Type InstanceType { get; set; }
	}
}
