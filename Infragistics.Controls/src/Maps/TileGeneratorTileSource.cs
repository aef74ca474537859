using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Maps
{
	public class TileGeneratorTileSource : MapTileSource
	{
		string GeneratorUri = "tilegen://tile/{Z}/{X}/{Y}.png";

		public TileGeneratorTileSource()
			: base(134217728, 134217728, 256, 256, 0)
		{

		}

		protected override void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources)
		{
			int z = tileLevel - 8;

			// Levels of 8 or below add nothing, leaving tileImageLayerSources unchanged for those
			// tiles.
			if (z > 0)
			{
				string uriString =
					"tilegen://tile/" + z.ToString() + "/" +
					tilePositionX.ToString() + "/" +
					tilePositionY.ToString() + ".png";
				tileImageLayerSources.Add(new Uri(uriString));
			}
		}
	}
}
