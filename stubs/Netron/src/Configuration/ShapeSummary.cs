/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The summary of a shape of a library, with the category the palette groups it under.
 */
namespace Netron.GraphLib.Configuration
{
	public class ShapeSummary : Summary
	{
		public string Category { get; set; }
	}
}
