/*
 * Splits the plot into square tiles of TileSize pixels at whole-number zoom levels, caches their
 * rendered content and tells the viewer's view which tiles to show. The viewer's events drive the
 * work. A grid-area change resizes the tile grid and clears the cache. A window change, between
 * Start and End, runs DetermineVisibleTiles, ReadyVisibleTiles and DisplayVisibleTiles in that
 * order. These steps share Window, ActualViewport, the skew fields and the tile collections, and
 * each reads what the previous one left. Windows more than three times wider than tall, or the
 * reverse, are handled by stretching the viewport by a power of three and shrinking placed tiles
 * back by it.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Controls tiled zooming for a chart
	/// </summary>
	public class TileZoomManager
	{
		/// <summary>
		/// Creates a new TileZoomManager.
		/// </summary>
		public TileZoomManager(SeriesViewer viewer, bool roundDown, int cacheSize)
		{
			// Every collection is created before OnViewportChanged because that call clears them.
			// Running starts false, so window changes are ignored until Start.
			Viewer = viewer;
			Viewer.ActualWindowRectChanged += new RectChangedEventHandler(Viewer_ActualWindowRectChanged);
			Viewer.GridAreaRectChanged += new RectChangedEventHandler(Viewer_GridAreaRectChanged);
			TileCache = new TileZoomTileCache(cacheSize, this);
			VisibleTiles = new List<TileZoomTileInfo>();
			CurrentTiles = new List<TileZoomTile>();
			ExistingTiles = new Dictionary<TileZoomTile, ITileZoomTile>();
			PersistentTiles = new Dictionary<TileZoomTile, ITileZoomTile>();
			NewTiles = new List<ITileZoomTile>();
			RoundDown = roundDown;
			OnViewportChanged();
		}


		/// <summary>
		/// The dimension of each tile in pixels.
		/// </summary>
		public const double TileSize = 512;

		/// <summary>
		/// Largest width-to-height or height-to-width ratio allowed before UpdateCorrectiveSkew
		/// stretches the viewport; a ratio of exactly 3 still passes.
		/// </summary>
		private const double MaxAllowedSkew = 3;

		/// <summary>
		/// The viewer that this is working with.
		/// </summary>
		protected SeriesViewer Viewer { get; set; }


		#region Viewport

		private double _lastDimension = -1;

		protected Rect Viewport
		{
			get;
			set;
		}

		public Rect Window
		{
			get;
			private set;
		}

		public Rect TileViewport
		{
			get;
			private set;
		}

		private void OnViewportChanged()
		{
			// The skew must be applied before GetDimension reads ActualViewport. With no skew, a
			// 1300 by 700 viewport is rounded up to a 1536 square grid, and MinZoomLevel becomes
			// log2(3), about 1.585.
			this.Viewport = Viewer.ViewportRect;
			this.ActualViewport = ApplySkew(this.Viewport);
			double dimension = GetDimension();
			ClearVisible();
			// Every viewport change drops cached content. ClearTileCache returns early unless a
			// window change has set _hasContent since the last clear, as in the constructor call.
			ClearTileCache();
			_lastDimension = dimension;
			MinZoomLevel = GetMinZoomLevel(dimension);
			this.TileViewport = new Rect(0, 0, dimension, dimension);
		}

		protected Rect ActualViewport
		{
			get;
			set;
		}

		private Rect ApplySkew(Rect viewport)
		{
			// Only width and height are scaled while the corner stays put; a vertical skew of 3
			// turns 900 by 300 into 900 by 900.
			return new Rect(viewport.Left, viewport.Top, viewport.Width * _horizontalCorrectiveSkew, viewport.Height * _verticalCorrectiveSkew);
		}

		private double GetMinZoomLevel(double dimension)
		{
			// This is never negative, because GetDimension returns at least TileSize; one 512 tile
			// gives level 0.
			return Math.Log(dimension / TileSize, 2);
		}

		private double GetDimension()
		{
			// Grows in whole tiles, not powers of two, until it covers the larger side. A 1300
			// side needs three tiles for 1536, and an empty viewport still gets one tile.
			double max = Math.Max(ActualViewport.Width, ActualViewport.Height);
			int tiles = 1;
			double dimension = TileSize;
			while (dimension < max)
			{
				tiles++;
				dimension = TileSize * tiles;
			}
			return dimension;
		}

		#endregion

		[Unowned]
		private void Viewer_GridAreaRectChanged(object sender, RectChangedEventArgs e)
		{
			// The viewport goes first because the window steps use the new ActualViewport and
			// TileViewport.
			OnViewportChanged();
			OnWindowChanged();
		}

		[Unowned]
		private void Viewer_ActualWindowRectChanged(object sender, RectChangedEventArgs e)
		{
			OnWindowChanged();
		}

		bool _hasContent = false;
		private void OnWindowChanged()
		{
			// Set before the skew check so that a skew-triggered OnViewportChanged really clears
			// the cache; it is set even when not Running.
			_hasContent = true;
			this.Window = Viewer.ActualWindowRect;
			if (Running)
			{
				if (UpdateCorrectiveSkew(this.Window))
				{
					OnViewportChanged();
				}
				
				// DetermineVisibleTiles fills VisibleTiles, ReadyVisibleTiles turns that into
				// tiles split into persistent and new, and DisplayVisibleTiles positions them and
				// hands them to the view.
				DetermineVisibleTiles();
				ReadyVisibleTiles();
				DisplayVisibleTiles();
			}
		}

		private double _horizontalCorrectiveSkew = 1;

		private double _verticalCorrectiveSkew = 1;
		/// <summary>
		/// Returns whether either skew changed. Only the shorter side is stretched, by the power of
		/// three below the first one that reaches the aspect ratio. For ratio 9 the loop stops at 9
		/// with log 2, so the skew is 3^1 = 3. Ratio 4 also gives 3. Only ratios above 3 get here,
		/// so a nonzero skew is at least 3.
		/// </summary>
		private bool UpdateCorrectiveSkew(Rect window)
		{
			double horizontalCorrectiveSkew = 1;
			double verticalCorrectiveSkew = 1;
			if (IsTooSkewed(window))
			{
				if (window.Width > window.Height)
				{
					double mag = 1;
					// A zero height leaves mag at 1, so Math.Pow(3, -1) truncates to 0 and the
					// check below turns that into 1.
					if (window.Height != 0)
					{
						mag = window.Width / window.Height;
					}

					int log = 0;
					int List = 1;
					while (List < mag)
					{
						log++;
						List = (int)Math.Pow(3, log);
					}
					List = (int)Math.Pow(3, log - 1);
					verticalCorrectiveSkew = List;
					if (verticalCorrectiveSkew == 0 || double.IsInfinity(verticalCorrectiveSkew) || double.IsNaN(verticalCorrectiveSkew))
					{
						verticalCorrectiveSkew = 1;
					}
				}
				else
				{
					double mag = 1;
					if (window.Width != 0)
					{
						mag = window.Height / window.Width;
					}

					int log = 0;
					int List = 1;
					while (List < mag)
					{
						log++;
						List = (int)Math.Pow(3, log);
					}
					List = (int)Math.Pow(3, log - 1);
					horizontalCorrectiveSkew = List;
					if (horizontalCorrectiveSkew == 0 || double.IsInfinity(horizontalCorrectiveSkew) || double.IsNaN(horizontalCorrectiveSkew))
					{
						horizontalCorrectiveSkew = 1;
					}
				}
			}
			else
			{
				horizontalCorrectiveSkew = 1;
				verticalCorrectiveSkew = 1;
			}

			// Reporting the difference lets OnWindowChanged rebuild the viewport only when a skew
			// actually changed.
			bool diff = verticalCorrectiveSkew != this._verticalCorrectiveSkew || horizontalCorrectiveSkew != _horizontalCorrectiveSkew;
			this._horizontalCorrectiveSkew = horizontalCorrectiveSkew;
			this._verticalCorrectiveSkew = verticalCorrectiveSkew;
			return diff;
		}

		private bool IsTooSkewed(Rect window)
		{
			// With a zero side, the division gives infinity, which counts as too skewed; a 0 by 0
			// window gives NaN on both sides and counts as not skewed.
			return window.Width / window.Height > MaxAllowedSkew || (window.Height / window.Width > MaxAllowedSkew);
		}

		private void DisplayVisibleTiles()
		{
			TileZoomInfo info = GetZoomInfo();

			for (int i = 0; i < CurrentTiles.Count; i++)
			{
				TileZoomTile tile = CurrentTiles[i];
				AssignTileLocation(info, tile);
			}

			// The view gets persistent tiles keyed by their content object, so each needs
			// non-null, distinct content, or Dictionary.Add throws.
			Dictionary<object, ITileZoomTile> persistentTiles = new Dictionary<object, ITileZoomTile>();
			foreach (var tile in PersistentTiles.Keys)
			{
				persistentTiles.Add(PersistentTiles[tile].Content, PersistentTiles[tile]);
			}
			
			Viewer.View.DisplayZoomTiles(persistentTiles, NewTiles, TileSize);
		}

		private void AssignTileLocation(TileZoomInfo info, TileZoomTile tile)
		{
			Rect tileWindow = GetTileWindow(tile, info);
			// The tile's unit-scale window is scaled to full-plot pixels, shifted by the visible
			// area's offset, then divided by the skew to undo ApplySkew. With ActualWidth 5200, a
			// visible left of 1300 and a tile at about 0.295 wide and starting at 0.295, x is 1536
			// - 1300 = 236 and width 1536.
			double xPos = tileWindow.Left * info.ActualWidth;
			double yPos = tileWindow.Top * info.ActualHeight;
			double width = tileWindow.Right * info.ActualWidth;
			double height = tileWindow.Bottom * info.ActualHeight;

			double x = xPos - info.ActualRect.Left;
			double y = yPos - info.ActualRect.Top;
			double w = width - xPos;
			double h = height - yPos;
			tile.XPosition = x / _horizontalCorrectiveSkew;
			tile.YPosition = y / _verticalCorrectiveSkew;
			tile.Width = w / _horizontalCorrectiveSkew;
			tile.Height = h / _verticalCorrectiveSkew;
		}

		private void ReadyVisibleTiles()
		{
			TileZoomInfo info = GetZoomInfo();

			// ExistingTiles must be filled from CurrentTiles before CurrentTiles is cleared. Each
			// tile still visible is moved out, so whatever remains at the end has left the view.
			ExistingTiles.Clear();
			for (int i = 0; i < CurrentTiles.Count; i++)
			{
				TileZoomTile tile = CurrentTiles[i];
				ExistingTiles.Add(tile, tile);
			}

			CurrentTiles.Clear();
			PersistentTiles.Clear();
			NewTiles.Clear();
			for (int i = 0; i < VisibleTiles.Count; i++)
			{
				TileZoomTileInfo tileInfo = VisibleTiles[i];

				// Content is rendered and stored only when the cache returns no tile for this
				// info.
				TileZoomTile tile = TileCache.GetTile(tileInfo);
				if (tile == null)
				{
					tile = AcquireTile(tileInfo, info);
					TileCache.AddTile(tile);
				}

				// A tile shown last time goes to PersistentTiles; any other, including a cached
				// one not shown last time, counts as new.
				if (ExistingTiles.ContainsKey(tile))
				{
					ExistingTiles.Remove(tile);
					PersistentTiles.Add(tile, tile);
				}
				else
				{
					ActivateTile(tile);
					NewTiles.Add(tile);
				}

				CurrentTiles.Add(tile);
			}

			foreach (var tile in ExistingTiles.Keys)
			{
				DeactivateTile(tile);
			}
		}

		private void DeactivateTile(TileZoomTile key)
		{
			
		}

		private void ActivateTile(TileZoomTile tile)
		{
			
		}

		private TileZoomTile AcquireTile(TileZoomTileInfo tileInfo, TileZoomInfo info)
		{
			TileZoomTile tile = CreateTile(tileInfo);
			Rect window = GetTileWindow(tile, info);
			MapWindow(ref window, GetEffectiveWindow());

			object content = Viewer.View.AcquireTileContent(window, tile, (int)TileSize);
			tile.Content = content;
			return tile;
		}

		private Rect GetEffectiveWindow()
		{
			Rect window = this.Viewer.ViewportRect;
			Rect effective = this.Viewer.EffectiveViewport;
			if (effective.IsEmpty)
			{
				return new Rect(0, 0, 1, 1);
			}
			// Edges become fractions of the viewport: an area inset 10 pixels each side of a 1000
			// wide viewport gives left 0.01 and right 0.99.
			double left = (effective.Left - window.Left) / window.Width;
			double top = (effective.Top - window.Top) / window.Height;
			double right = (effective.Right - window.Left)/window.Width;
			double bottom = (effective.Bottom - window.Top) / window.Height;
			return new Rect(left, top, right - left, bottom - top);
		}

		private void MapWindow(ref Rect tileWindow, Rect effectiveWindow)
		{
			double zoomWidth = 1 / effectiveWindow.Width;
			double zoomHeight = 1 / effectiveWindow.Height;
			if (effectiveWindow.Width > effectiveWindow.Height)
			{
				zoomWidth = 1 / effectiveWindow.Width;
				zoomHeight = 1 / effectiveWindow.Height;
			}
			double left = (tileWindow.Left - effectiveWindow.Left) * zoomWidth;
			double top = (tileWindow.Top - effectiveWindow.Top) * zoomHeight;
			double right = (tileWindow.Right - effectiveWindow.Left) * zoomWidth;
			double bottom = (tileWindow.Bottom - effectiveWindow.Top) * zoomHeight;
			
			tileWindow = new Rect(left, top, right - left, bottom - top);
		}

		private Rect GetTileWindow(TileZoomTile tile, TileZoomInfo info)
		{
			// Column and row times TileSize give the tile's corner in zoomed pixels. Dividing by
			// ZoomWidth and ZoomHeight brings it to Window's unit scale, so with ZoomWidth about
			// 1733, column 1 starts at about 0.295.
			double xPos = tile.Info.XPosition * TileSize;
			double yPos = tile.Info.YPosition * TileSize;
			double left = xPos / info.ZoomWidth;
			double top = yPos / info.ZoomHeight;
			double width = TileSize / info.ZoomWidth;
			double height = TileSize / info.ZoomHeight;
			return new Rect(left, top, width, height);
		}

		int tileID = 0;
		private TileZoomTile CreateTile(TileZoomTileInfo tileInfo)
		{
			int id = 0;
			// IDs count up from 0 per manager and are never reused, even after ClearTileCache.
			id = tileID;
			tileID++;
			return new TileZoomTile() { Info = tileInfo, ID = id };
		}

		/// <summary>
		/// Visible tiles in the last calculated state.
		/// </summary>
		protected List<TileZoomTileInfo> VisibleTiles { get; set; }

		/// <summary>
		/// The tiles being displayed currently.
		/// </summary>
		protected List<TileZoomTile> CurrentTiles { get; set; }

		private TileZoomInfo GetZoomInfo()
		{
			Rect actualWindow = GetActualWindow(Window);

			int currentZoomLevel = GetZoomLevel(actualWindow);
			// With a 1300 wide viewport, a 1536 grid and level 2, the zoomed grid is 2048 and
			// ZoomWidth is 1300 / 1536 * 2048, about 1733. A window 0.25 wide gives ActualWidth
			// 5200, so a window starting at 0.25 has ActualRect starting at 1300.
			double wholeZoomedDimension = Math.Pow(2, currentZoomLevel) * TileSize;
			double wholeZoomedHeight = wholeZoomedDimension;

			double zoomWidth = ActualViewport.Width / TileViewport.Width * wholeZoomedDimension;
			double zoomHeight = ActualViewport.Height / TileViewport.Height * wholeZoomedHeight;

			double actualWidth = ActualViewport.Width / actualWindow.Width;
			double actualHeight = ActualViewport.Height / actualWindow.Height;

			double actualLeft = actualWindow.Left * actualWidth;
			double actualTop = actualWindow.Top * actualHeight;
			double actualRight = actualWindow.Right * actualWidth;
			double actualBottom = actualWindow.Bottom * actualHeight;

			TileZoomInfo info = new TileZoomInfo();
			info.ActualRect = new Rect(actualLeft, actualTop, actualRight - actualLeft, actualBottom - actualTop);

			Rect zoomWindow = GetWindowAtZoom(Window, info.ActualRect, currentZoomLevel, actualWidth, actualHeight, zoomWidth, zoomHeight);
			double zoomLeft = zoomWindow.Left * zoomWidth;
			double zoomTop = zoomWindow.Top * zoomHeight;
			double zoomRight = zoomWindow.Right * zoomWidth;
			double zoomBottom = zoomWindow.Bottom * zoomHeight;

			info.ZoomRect = new Rect(zoomLeft, zoomTop, zoomRight - zoomLeft, zoomBottom - zoomTop);
			info.CurrentZoomLevel = currentZoomLevel;
			info.ZoomWidth = zoomWidth;
			info.ZoomHeight = zoomHeight;
			info.ActualWidth = actualWidth;
			info.ActualHeight = actualHeight;
			return info;
		}

		private Rect GetActualWindow(Rect window)
		{
			return window;
		}

		private Rect GetWindowAtZoom(Rect window, Rect actualRect, int currentZoomLevel, double actualWidth, double actualHeight, double zoomWidth, double zoomHeight)
		{
			// Keeps the window's centre and scales its size by actualWidth / zoomWidth; with 5200
			// and about 1733, the window grows threefold.
			double cx = (window.Left + window.Right) / 2;
			double cy = (window.Top + window.Bottom) / 2;

			double width = window.Width;
			double height = window.Height;
			width = width * actualWidth / zoomWidth;
			height = height * actualHeight / zoomHeight;

			double w = width / 2;
			double h = height / 2;
			return new Rect(cx - w, cy - h, width, height);
		}

		/// <summary>
		/// Figures out the tiles that need to be displayed for the current state.
		/// </summary>
		private void DetermineVisibleTiles()
		{
			TileZoomInfo info = GetZoomInfo();

			// A tile spans 512 * 5200 / 1733, about 1536 full-plot pixels, so a visible range from
			// 1300 to 2600 covers columns 0 and 1. The bounds are inclusive, so a right edge
			// exactly on a tile boundary adds one more column.
			double tileWidth = TileSize * info.ActualWidth / info.ZoomWidth;
			double tileHeight = TileSize * info.ActualHeight / info.ZoomHeight;

			int col1 = (int)Math.Floor(info.ActualRect.Left / tileWidth);
			int row1 = (int)Math.Floor(info.ActualRect.Top / tileHeight);
			int col2 = (int)Math.Floor(info.ActualRect.Right / tileWidth);
			int row2 = (int)Math.Floor(info.ActualRect.Bottom / tileHeight);

			VisibleTiles.Clear();
			for (int row = row1; row <= row2; row++)
			{
				for (int col = col1; col <= col2; col++)
				{
					VisibleTiles.Add(new TileZoomTileInfo() { XPosition = col, YPosition = row, ZoomLevel = info.CurrentZoomLevel });
				}
			}
		}

		/// <summary>
		/// Figures out the zoom level for a given window.
		/// </summary>
		private int GetZoomLevel(Rect window)
		{
			// Takes log2 of how many window widths and heights fit in one, keeps the smaller, adds
			// MinZoomLevel and truncates toward zero. A 0.25 by 0.5 window gives 2 and 1, so 1 +
			// 1.585 becomes level 2. RoundDown picks floor or ceiling for the logs.
			double widthRatio = 1 / window.Width;
			double heightRatio = 1 / window.Height;
			double widthLog;
			double heightLog;
			if (RoundDown)
			{
				widthLog = Math.Floor(Math.Log(widthRatio, 2));
				heightLog = Math.Floor(Math.Log(heightRatio, 2));
			}
			else
			{
				widthLog = Math.Ceiling(Math.Log(widthRatio, 2));
				heightLog = Math.Ceiling(Math.Log(heightRatio, 2));
			}

			double log = Math.Min(widthLog, heightLog) + MinZoomLevel;
			int level = (int)log;
			return level;
		}

		protected TileZoomTileCache TileCache
		{
			get;
			set;
		}

		public void ClearTileCache()
		{
			// Content is destroyed in the view before the cache forgets the tiles.
			if (!_hasContent)
			{
				return;
			}
			this._hasContent = false;
			Viewer.View.DestroyAllTileContent();
			TileCache.Clear();
		}

		#region Running Functions

		/// <summary>
		/// Activates tiled zooming.
		/// </summary>
		public void Start()
		{
			// Nothing is drawn here; tiles appear on the next window change.
			this.Running = true;
		}

		/// <summary>
		/// Deactivates tiled zooming
		/// </summary>
		public void End()
		{
			this.Running = false;
			// Tiles are hidden but the cache is kept, so a later Start can reuse cached content.
			Viewer.View.HideZoomTiles();
		}

		#endregion

		#region State Variables Protected
		protected bool Running
		{
			get;
			set;
		}

		protected double MinZoomLevel
		{
			get;
			set;
		}

		protected Dictionary<TileZoomTile, ITileZoomTile> ExistingTiles
		{
			get;
			set;
		}

		protected Dictionary<TileZoomTile, ITileZoomTile> PersistentTiles
		{
			get;
			set;
		}

		protected List<ITileZoomTile> NewTiles
		{
			get;
			set;
		}
		#endregion State Variables Protected

		#region State Variables Public

		public bool RoundDown
		{
			get;
			set;
		}

		#endregion State Variables Public

		internal void DestroyTile(TileZoomTile tileZoomTile)
		{
			Viewer.View.DestroyTileContent(tileZoomTile);
		}

		internal void ClearVisible()
		{
			// The cache is left intact; PersistentTiles and NewTiles keep their entries until the
			// next ReadyVisibleTiles.
			CurrentTiles.Clear();
			VisibleTiles.Clear();
			ExistingTiles.Clear();
		}

	}







	/// <summary>
	/// Contains information about zooming state variables.
	/// </summary>
	public class TileZoomInfo
	{
		/// <summary>
		/// Gets or sets the rectangle in pixels.
		/// </summary>
		public Rect ActualRect { get; set; }
		/// <summary>
		/// Gets or sets the rectangle in the custom coordinate system.
		/// </summary>
		public Rect ZoomRect { get; set; }
		/// <summary>
		/// Gets or sets the zoom level.
		/// </summary>
		public int CurrentZoomLevel { get; set; }
		/// <summary>
		/// Gets or sets the zoomed width in the custom coordinate system.
		/// </summary>
		public double ZoomWidth { get; set; }
		/// <summary>
		/// Gets or sets the zoomed height in the custom coordinate system.
		/// </summary>
		public double ZoomHeight { get; set; }
		/// <summary>
		/// Gets or sets the actual width in pixels.
		/// </summary>
		public double ActualWidth { get; set; }
		/// <summary>
		/// Gets or sets the actual height in pixels.
		/// </summary>
		public double ActualHeight { get; set; } 
	}

	/// <summary>
	/// Contains the row and column index of a tile and the zoom level.
	/// </summary>
	public class TileZoomTileInfo : ITileZoomTileInfo
    {
		/// <summary>
		/// Gets or sets the zoom level.
		/// </summary>
        public int ZoomLevel { get; set; }
		/// <summary>
		/// Gets or sets the X position
		/// </summary>
		public int XPosition { get; set; }
		/// <summary>
		///  Gets or sets the Y position.
		/// </summary>
		public int YPosition { get; set; }

		/// <summary>
		/// A string representation of the object.
		/// </summary>
		public override string ToString()
		{
			// Joins level, column and row with underscores, such as 2_1_0 for level 2, column 1,
			// row 0.
			return ZoomLevel.ToString() + "_" + XPosition.ToString() + "_" + YPosition.ToString();
		}
	}
}
