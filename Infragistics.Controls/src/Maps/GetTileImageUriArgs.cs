/*
 * Carries one tile's level and X/Y position to GetTileImageUri handlers, and carries back the
 * image URI they choose.
 */
using System;

namespace Infragistics.Controls.Maps
{
	[System.Runtime.CompilerServices.TSWidgetAttribute]
	[System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
	public class GetTileImageUriArgs : EventArgs
	{
		public GetTileImageUriArgs(int tileLevel, int tilePositionX, int tilePositionY)
		{
			this.TileLevel = tileLevel;
			this.TilePositionX = tilePositionX;
			this.TilePositionY = tilePositionY;
		}

		public int TileLevel { get; set; }
		public int TilePositionX { get; set; }
		public int TilePositionY { get; set; }

		/// <summary>
		/// If left null, no image layer is added for the tile.
		/// </summary>
		public Uri TileImageUri { get; set; }
	}
}
