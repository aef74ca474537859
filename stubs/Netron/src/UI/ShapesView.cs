/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. How the palette lists its shapes: as icons, or as a list grouped by category.
 */
namespace Netron.GraphLib.UI
{
	public enum ShapesView
	{
		Icons,
		TreeList,
	}
}
