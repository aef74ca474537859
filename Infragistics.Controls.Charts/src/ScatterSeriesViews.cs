/*
 * Chart views and plain data holders for scatter series. HighDensityScatterSeriesView keeps a
 * WriteableBitmap the size of the viewport and an int buffer with one entry per pixel.
 * AssertBitmap sizes the bitmap and buffer and hands the buffer to the model, which fills it;
 * UpdateBitmap then copies the buffer into the bitmap. A green hover path sits above the image,
 * and Defer posts actions onto the model's dispatcher. ScatterSplineSeriesView holds one path
 * whose geometry has a single figure, and it asks the model to render once it is attached. The
 * other classes are field bags with no behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Controls.Primitives;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	#region MouseMoveThunk

	/// <summary>
	/// Property holder with no logic; every member is a plain auto-property with no validation.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class MouseMoveThunk
	{
		#region Properties

		public Point Position { get; set; }

		public Point AxisPosition { get; set; }

		public int DesiredNeighborCount { get; set; }

		public ScalerParams ScalerParamsX { get; set; }

		#endregion //Properties
	}
	#endregion //MouseMoveThunk

	#region ProgressiveLoadStatusEventArgs
	[TSWidget]
    [HybridJavaWidget]
    public class ProgressiveLoadStatusEventArgs : EventArgs
    {
        /// <summary>
        /// The status is stored as given; there is no range check, and it can be changed later
        /// through the public setter.
        /// </summary>
        public ProgressiveLoadStatusEventArgs(int currentStatus)
        {
            this.CurrentStatus = currentStatus;
        }

        public int CurrentStatus { get; set; }
    }
	#endregion //ProgressiveLoadStatusEventArgs


	[EditorBrowsable(EditorBrowsableState.Never)]
    public class HighDensityScatterSeriesView : SeriesView
    {
		#region Member Variables

		/// <summary>
		/// _bitmap, _pixels, _imageWidth and _imageHeight are replaced together in AssertBitmap, so
		/// the buffer length always equals the cached width times height.
		/// </summary>
		private System.Windows.Controls.Image _image;
        private System.Windows.Media.Imaging.WriteableBitmap _bitmap;
        private System.Windows.Shapes.Path _hoverPath;
        /// <summary>
        /// One Pbgra32 value per pixel, row by row: alpha in the top byte, then red, green and
        /// blue.
        /// </summary>
        private int[] _pixels;
        private int _imageWidth;
        private int _imageHeight;
		#endregion //Member Variables

		#region Constructor

		public HighDensityScatterSeriesView(HighDensityScatterSeries model) : base (model)
        {
            this._image = new System.Windows.Controls.Image();
            // Starts with an empty PathGeometry, so nothing shows until the geometry is filled;
            // the stroke is one pixel wide and green.
            this._hoverPath = new System.Windows.Shapes.Path() { Stroke = new SolidColorBrush(Colors.Green), StrokeThickness = 1, Data = new PathGeometry() };
            this.HighDensityScatterModel = model;            
        }

		#endregion //Constructor

		#region Base overrides
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);
            // A WPF element can have only one parent, so both elements are detached first; adding
            // an element that still belongs to another panel throws.
            this._image.Detach();
            this._hoverPath.Detach();
            // With equal z-index, later canvas children draw on top, so the hover path is added
            // after the image to stay visible over it.
            rootCanvas.Children.Add( _image );
            rootCanvas.Children.Add(_hoverPath);
        }

		#endregion //Base overrides
        #region Template Management
        /// <summary>
        /// This is called when a new template has been applied to the view. It allows the view to acquire and reference items from the
        /// template as needed.
        /// </summary>
        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            // Same detach-then-add sequence as AttachUI, run against the canvas of the new
            // template.
            _image.Detach();
            _hoverPath.Detach();
            RootCanvas.Children.Add(_image);
            RootCanvas.Children.Add(_hoverPath);
        }
        #endregion //Template Management

        #region Properties		

        protected HighDensityScatterSeries HighDensityScatterModel
		{
			get; set;
		}
        #endregion

        #region Methods

        internal void AssertBitmap()
		{
            // A new bitmap is made only when the truncated viewport size changes. For example, a
            // viewport of 300.7 by 200.2 gives 300 by 200, so small fractional resizes keep the
            // existing bitmap.
            if(_bitmap == null || _bitmap.PixelWidth != (int)this.Viewport.Width || _bitmap.PixelHeight != (int)this.Viewport.Height)
			{
                _bitmap = new System.Windows.Media.Imaging.WriteableBitmap(
           (int)this.Viewport.Width,
           (int)this.Viewport.Height,
           96,
           96,
           System.Windows.Media.PixelFormats.Pbgra32,
           null);
                // The buffer is sized from the bitmap, so 300 by 200 gives 60000 ints, and
                // UpdateBitmap can copy it whole.
                _pixels = new int[_bitmap.PixelHeight * _bitmap.PixelWidth];
                _image.Source = _bitmap;

                _imageWidth = _bitmap.PixelWidth;
                _imageHeight = _bitmap.PixelHeight;
			}
            // Runs on every call, even when nothing was reallocated, so the model always writes
            // into the current buffer with matching sizes.
            this.HighDensityScatterModel.UpdateImageValues(_pixels, _imageWidth, this._imageHeight);

		}


        internal void UpdateImageValues()
        {
             // Does not check the size. Before the first AssertBitmap call, the buffer is null and
             // both sizes are zero.
             this.HighDensityScatterModel.UpdateImageValues(_pixels, _imageWidth, this._imageHeight);
        }

        internal int[] GetPixelBuffer()
		{
            return _pixels;
		}

        /// <summary>
        /// Reads four bytes per pixel in B, G, R, A order; integer division drops any trailing
        /// bytes. For example, {10, 20, 30, 255} packs as a=255, r=30, g=20, b=10.
        /// </summary>
        private int[] ConvertStreamBytesToColor(byte[] Bytes)
		{
            int[] pixels = new int[Bytes.Length / 4];
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = HighDensityScatterSeriesView.IntColorFromBytes(Bytes[i * 4 + 3], Bytes[i * 4 + 2], Bytes[i * 4 + 1], Bytes[i * 4]);
            }
            return pixels;
		}

        public static int IntColorFromBytes(byte a, byte r, byte g, byte b)
        {
            // Alpha fills the top byte, so any alpha of 128 or more gives a negative int. For
            // example, (255, 0, 0, 255) packs to 0xFF0000FF.
            return (a << 24) | (r << 16) | (g << 8) | (b << 0);
        }

        internal void UpdateBitmap()
        {
            // The stride is four bytes per pixel in a row, matching Pbgra32, and the whole bitmap
            // is rewritten on every call. Pbgra32 is premultiplied, so colour bytes are taken as
            // already scaled by alpha.
            _bitmap.WritePixels(new System.Windows.Int32Rect(0, 0, _bitmap.PixelWidth, _bitmap.PixelHeight), _pixels, 4 * _bitmap.PixelWidth, 0);

        }

        /// <summary>
        /// Inverse of ConvertStreamBytesToColor: each int is split into bytes stored in B, G, R, A
        /// order.
        /// </summary>
        private byte[] GetBytesFromColors(int[] pixels)
		{
            byte[] StreamBytes = new byte[pixels.Length * 4];
            for (int i = 0; i < pixels.Length; i++)
            {
                int val = pixels[i];
                StreamBytes[i*4+3] = (byte)((val >> 24) & 0xFF);
                StreamBytes[i*4+2] = (byte)((val >> 16) & 0xFF);
                StreamBytes[i*4+1] = (byte)((val >> 8) & 0xFF);
                StreamBytes[i*4] = (byte)((val >> 0) & 0xFF);
            }

            return StreamBytes;
		}

        private byte GetValueFromColor(int color)
		{
            return (byte)(((color >> 24) & 0xFF)/(float)255);
		}

        /// <summary>
        /// BeginInvoke queues the action and returns at once, so the caller cannot rely on the
        /// action having run when Defer returns.
        /// </summary>
        internal void Defer(Action action)
        {
            //will get called on a background thread because of the bitmap generation - so invoke back onto the UI thread    
            HighDensityScatterModel.Dispatcher.BeginInvoke(action);
        }

        /// <summary>
        /// Returns true for any pair of colours.
        /// </summary>
        internal bool ColorScaleValid(Color HeatMinimumColor, Color HeatMaximumColor)
        {
            return true;
        }

        #endregion //Methods
        /// <summary>
        /// Exposes information about the actual shape components and how they will be displayed
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            // Super version will set up SVD with information about the Rendering And PlotArea
            base.ExportViewShapes(svd);

            // Gets the pixel buffer and data on how to get it to an image
            this.Model.SeriesVisualDataManager.ExportSeriesPixelsData(svd, _pixels, _imageWidth, _imageHeight);
        }

        /// <summary>
        /// Does nothing before the first bitmap exists. Zero in Pbgra32 is fully transparent, so
        /// clearing the buffer and pushing it leaves the image empty.
        /// </summary>
        internal void ClearBitmap()
        {
            if (_pixels != null)
            {
                Array.Clear(_pixels, 0, _pixels.Length);
                UpdateBitmap();
            }
        }
	}  

	#region KNearestResults
	/// <summary>
	/// Mutable search state with public fields and no checks. Every instance starts with zero
	/// counts, a null list and false flags until a caller assigns them.
	/// </summary>
	internal class KNearestResults
	{
        public int ConsideredCount;
        public int ConsideredCutoff;
		public List<KNearestResult> Results;
		public bool BreakOut;
		public double CurrentNearestDist;
		public double CurrentFurthestDist;
		public int CurrentFurthestIndex;



	}
	#endregion //KNearestResults

	#region KNearestResult
	internal class KNearestResult
	{
		public int Index;
		public bool IsMedian;
		public double X;
		public double Y;
		public KDTreeNode2D Node;
	}
	#endregion //KNearestResult

	#region KDTreeThunk
	/// <summary>
	/// Field bag that groups a start and end index, a level, a maximum leaf size and a node so they
	/// can be passed as one object.
	/// </summary>
	internal class KDTreeThunk
	{
		public int StartIndex;
		public int EndIndex;
		public int Level;
		public int MaxLeafSize;

		public KDTreeNode2D Node;
	}
	#endregion //KDTreeThunk
	
	#region SearchArgs
	internal class SearchArgs
	{
		public double MinX;
		public double MinY;
		public double MaxX;
		public double MaxY;

		public double PixelSizeX;
		public double PixelSizeY;

        public int MaxRenderDepth;
	}
	#endregion //SearchArgs

	#region KDTreeNode2D
    /// <summary>
    /// Node fields are public and unvalidated, and the child and point references are null until
    /// assigned.
    /// </summary>
    internal class KDTreeNode2D
    {
        public bool Unfinished;
        public bool IsX;
        public int DescendantCount;
        public KDPointData Median;
        public KDTreeNode2D LeftChild;
        public KDTreeNode2D RightChild;
        public KDPointData[] OtherPoints;
        public SearchData SearchData;
    }
	#endregion //KDTreeNode2D
	
	#region SearchData
	internal class SearchData
	{
		public bool IsCutoff;
		public double MinX;
		public double MaxX;
		public double MinY;
		public double MaxY;
	}
	#endregion //SearchData

	#region KDPointData
	internal class KDPointData
	{
		public double X;
		public double Y;
		public int Index;
	}
	#endregion //KDPointData

	internal class ScatterSplineSeriesView : ScatterBaseView
	{
		#region Members
		/// <summary>
		/// The field starts with an empty geometry, which the constructor replaces.
		/// </summary>
		internal readonly Path Path = new Path { Data = new PathGeometry() };

		#endregion //Members

		public ScatterSplineSeriesView(ScatterBase model)
			: base(model)
		{
			// The replacement geometry holds exactly one empty figure, so the path draws nothing
			// until that figure gets segments.
			PathGeometry geometry = new PathGeometry( );
			geometry.Figures.Add( new PathFigure() );
			this.Path.Data = geometry;
		}

		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);
			//safely remove from parent without raising events
			this.Path.Detach();
			rootCanvas.Children.Add(this.Path);
			// Thumbnail views are attached without triggering a render from here.
			if(this.IsThumbnailView == false)
			{
				Model.RenderSeries(false);
			}
		}
		protected internal override void ExportViewShapes(object svd)
		{
			// Super version will set up SVD with information about the Rendering And PlotArea
			base.ExportViewShapes(svd);

			// Gets the paths and events associated with them as well as a filter to create element attributes for the path
			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.Path, "shape", new string[]{"Main"});
		}
	}

    /// <summary>
    /// Plain property bag; each property stays null until a caller sets it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class SeriesViewerComponentsForView
    {
        public Infragistics.Controls.SeriesViewer SeriesViewer { get; set; }

        internal ChartAreaPanel CentralArea { get; set; }
    }

    /// <summary>
    /// Plain property bag of view elements; each property is null until assigned.
    /// </summary>
    internal class SeriesViewerComponentsFromView
    {
        public XamZoombar HorizontalZoombar { get; set; }
        public XamZoombar VerticalZoombar { get; set; }
        public ContentControl TitlePresenter { get; set; }
        public ContentControl SubtitlePresenter { get; set; }
        public Border PlotAreaBorder { get; set; }
        public System.Windows.Controls.Primitives.Popup ToolTipPopup { get; set; }
        public XamOverviewPlusDetailPane OverviewPlusDetailPane { get; set; }
    }
}
