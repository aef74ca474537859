/*
 * Shows a scatter area series as a bitmap. A TriangleRasterizer is created at the viewport size,
 * filled by the series, then closed; closing finishes rasterizing and puts its bitmap on the
 * view's Image. That Image is either the series' own RootImage or, for an alternate view, a new
 * Image added to the view's canvas. Export copies the current bitmap pixels, one int per pixel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Series view for the ScatterAreaSeries class.
	/// </summary>
	public class ScatterAreaSeriesView : SeriesView
	{
		private int[] _itemIndexes;
		#region Properties

		private ScatterAreaSeries ScatterAreaModel
		{
			get;
			set;
		}

		#endregion // PrivateProperties

		#region PublicProperties
		public int[] ItemIndexes
		{
			get { return _itemIndexes; }
			set { _itemIndexes = value; }
		}
		#endregion // PublicProperties

		#region Constructor

		/// <summary>
		/// Instantiates a new instance of the ScatterAreaSeriesView class.
		/// </summary>
		/// <param name="model">A reference to the ScatterAreaSeries model object.</param>
		public ScatterAreaSeriesView(ScatterAreaSeries model)
			: base(model)
		{
			this.ScatterAreaModel = model;
		}

		#endregion // Constructor

		#region Methods

		internal WriteableBitmap Bitmap
		{
			get;
			private set;
		}

		internal void SetBitmap(WriteableBitmap bitmap)
		{
			this.Bitmap = bitmap;
			// The bitmap is kept even when no Image is attached yet.
			if (this.RootImage != null)
			{
				this.RootImage.Source = this.Bitmap;
			}
		}

		/// <summary>
		/// Called by the XamDataChart when the view is created.
		/// </summary>
		/// <param name="rootCanvas"></param>
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);
			// An alternate view draws into its own Image on its own canvas instead of sharing the
			// series' RootImage.
			if (IsAlternateView)
			{
				this.RootImage = new Image();
				rootCanvas.Children.Add(this.RootImage);
			}
			else
				this.AttachImage(this.ScatterAreaModel.RootImage);
		}

		private Image RootImage
		{
			get;
			set;
		}

		/// <summary>
		/// Attaches the specified Image to the series.
		/// </summary>
		/// <param name="rootImage">The image to attach to the series.</param>
		public void AttachImage(Image rootImage)
		{
			this.RootImage = rootImage;
		}

		internal void ClearBitmap()
		{
			this.Bitmap = null;
			if (this.RootImage != null)
				this.RootImage.Source = null;
		}

		internal TriangleRasterizer GetRasterizer(Rect viewportRect, ColorScale actualColorScale, IFastItemColumn<double> colorColumn)
		{
			// The bitmap size is the viewport size rounded, so 300.6 by 200.4 becomes 301 by 200,
			// at 96 DPI in Bgra32; the color range spans the color column's Minimum to Maximum.
			return new TriangleRasterizer(
				new WriteableBitmap(
					(int)Math.Round(viewportRect.Width),
					(int)Math.Round(viewportRect.Height), 96, 96,
					PixelFormats.Bgra32, null), actualColorScale, colorColumn.Minimum, colorColumn.Maximum, colorColumn);
		}

		internal void CloseRasterizer(TriangleRasterizer triceratops)
		{
			triceratops.PostRasterize();

			this.SetBitmap(triceratops.Bitmap);
		}
		#endregion // Methods



		#region Export
		/// <summary>
		/// Implements the logic for writing visual data to the boundary stream using the <see cref="VisualDataManager"/>.
		/// Refer to <see cref="VisualDataManager.ExportSeriesPixelsData"/> and <see cref="XamChartBase.EnableSeriesVisualDataExport"/>.
		/// </summary>
		/// <param name="svd">The SeriesVisualData to write the boundary data to.</param>
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			// Use the bitmap we already have.
			int[] pixels;
			int height, width;
			// Without a bitmap the export still goes out, as a 0 by 0 image with no pixels.
			if (this.Bitmap == null)
			{
				width = 0;
				height = 0;
				pixels = new int[0];
			}
			else
			{
				height = Bitmap.PixelHeight;
				width = Bitmap.PixelWidth;
				// The stride is in ints because that is all the rasterizer works with.
				int stride = 4 * width;

				// One int holds each Bgra32 pixel; a 200 by 100 bitmap gives a stride of 800 bytes
				// and an array of 20000 ints.
				pixels = new int[width * height];
				this.Bitmap.CopyPixels(pixels, stride, 0);
			}

			this.Model.SeriesVisualDataManager.ExportSeriesPixelsData(svd, pixels, width, height);
		}
		#endregion Export
	}
}
