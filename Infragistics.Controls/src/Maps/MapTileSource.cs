/*
 * Abstract base for map tile sources that only forwards image size, tile size and overlap to
 * XamMultiScaleTileSource.
 */
using System.Windows;

namespace Infragistics.Controls.Maps
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public abstract class MapTileSource : XamMultiScaleTileSource
	{
		protected MapTileSource(int imageWidth, int imageHeight, int tileWidth, int tileHeight, int tileOverlap)
			: base(imageWidth, imageHeight, tileWidth, tileHeight, tileOverlap)
		{

		}
	}
}
