/*
 * Lets callers supply map tile images through an event. For each requested tile, GetTileLayers
 * raises GetTileImageUri with the tile's level and X/Y position, then adds whatever URI a handler
 * set to the tile's layer list.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Maps
{
	public class CustomMapTileSource : MapTileSource
	{
		public CustomMapTileSource(int imageWidth, int imageHeight, int tileWidth, int tileHeight, int tileOverlap)
			: base(imageWidth, imageHeight, tileWidth, tileHeight, tileOverlap)
		{

		}

		protected override void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources)
		{
			GetTileImageUriArgs e = new GetTileImageUriArgs(tileLevel, tilePositionX, tilePositionY);

			OnGetTileImageUri(e);

			// With no handler attached, or a handler that leaves the URI null, the tile gets no
			// layer.
			if (e.TileImageUri != null)
			{
				Uri uri = e.TileImageUri;
				tileImageLayerSources.Add(uri);
			}
		}

		[System.Runtime.CompilerServices.WidgetHighFrequencyEventAttribute]
		public event GetTileImageUriEventHandler GetTileImageUri;

		protected virtual void OnGetTileImageUri(GetTileImageUriArgs e)
		{
			if (this.GetTileImageUri != null)
			{
				this.GetTileImageUri(this, e);
			}
		}
	}
}
