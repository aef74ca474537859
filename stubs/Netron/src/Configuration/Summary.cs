/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. What a library says about one of its entries: the assembly file, the type, the key and
 * the name shown.
 */
namespace Netron.GraphLib.Configuration
{
	public class Summary
	{
		public string LibPath { get; set; }

		public string ReflectionName { get; set; }

		public string Key { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }
	}
}
