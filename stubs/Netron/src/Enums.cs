/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. Settings of the graph control.
 */
namespace Netron.GraphLib
{
	public enum ConnectionEnd
	{
		NoEnds,
		LeftOpenArrow,
		RightOpenArrow,
		BothOpenArrow,
		ArrowAnchor,
	}

	public enum CanvasBackgroundType
	{
		FlatColor,
		Gradient,
		Image,
	}

	/// <summary>The automatic layouts; kept as a setting (this stand-in lays nothing out).</summary>
	public enum GraphLayoutAlgorithms
	{
		SpringEmbedder,
		KawaguchiChart,
	}
}
