/*
 * Holds one tile's grid position, images and fade start time, and derives its normalized bounds.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Maps
{
	class Tile
	{
		public int X;
		public int Y;
		public int Z;

		public int PositionX;

		public Image Image;
		public Image GhostImage;

		public Rect Rect
		{
			get
			{
				// Each level halves the tile size: at Z = 2 a tile spans 0.25, so X = 3 starts at
				// 0.75.
				double width = Math.Pow(2, -Z);
				double height = Math.Pow(2, -Z);
				return new Rect(X * width, Y * height, width, height);
			}
		}

		public DateTime FadeStart;

		public bool IsAlternateDownload
		{
			get;
			internal set;
		}
		public Uri AlternateDownloadUri
		{
			get;
			internal set;
		}
	}
}
