using Infragistics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An annotation layer that highlights the category under the current position on category axes.
	/// </summary>
	[WidgetIgnoreDepends("CategoryAxisBase")]
	public class CategoryHighlightLayer : AnnotationLayer
	{
		#region Constants
		internal const string TargetAxisPropertyName = "TargetAxis";
		internal const string UseInterpolationPropertyName = "UseInterpolation";
		internal const string BandHighlightWidthPropertyName = "BandHighlightWidth";
		#endregion Constants

		#region Base class overrides

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		/// <returns>New instance</returns>
		protected override Series CreateCloneInstance()
		{
			return new CategoryHighlightLayer();
		}

		/// <summary>
		/// Value indicating whether the annotation layer can be hovered when grouping annotation layers.
		/// </summary>
		public override bool IsAnnotationHoverLayer
		{
			get
			{
				return true;
			}
		}

		#endregion // Base class overrides

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryHighlightLayer"/> class.
		/// </summary>
		public CategoryHighlightLayer()
		{
			this.PreviousFrame = new CategoryHighlightLayerFrame();
			this.CurrentFrame = new CategoryHighlightLayerFrame();
			this.TransitionFrame = new CategoryHighlightLayerFrame();

			var trans = TransitionDuration.TotalSeconds;

			this.DefaultStyleKey = typeof(CategoryHighlightLayer);
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Instantiates a new view
		/// </summary>
		/// <returns>Instance of a view</returns>
		protected override SeriesView CreateView()
		{
			return new CategoryHighlightLayerView(this);
		}

		/// <summary>
		/// Called when the view for this series is created.
		/// </summary>
		/// <param name="view">The created view.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			this.HighlightView = (CategoryHighlightLayerView)view;
		}

		#endregion

		#region Properties

		#region HighlightView
		/// <summary>
		/// Returns reference to the series view.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		protected CategoryHighlightLayerView HighlightView { get; set; }
		#endregion // HighlightView

		#region TargetAxis

		/// <summary>
		/// Dependency property registration for the <see cref="TargetAxis"/> property.
		/// </summary>
		public static readonly DependencyProperty TargetAxisProperty =
			DependencyProperty.Register("TargetAxis", typeof(CategoryAxisBase), typeof(CategoryHighlightLayer), new PropertyMetadata(null,
				(sender, e) =>
				{
					((CategoryHighlightLayer)sender).RaisePropertyChanged(TargetAxisPropertyName, e.OldValue, e.NewValue);
				})
				);

		/// <summary>
		/// Gets or sets a target series axis for this series.
		/// </summary>
		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
		public CategoryAxisBase TargetAxis
		{
			get { return (CategoryAxisBase)GetValue(TargetAxisProperty); }
			set { SetValue(TargetAxisProperty, value); }
		}

		#endregion // TargetAxis

		#region UseInterpolation

		/// <summary>
		/// Dependency property registration for the <see cref="UseInterpolation"/> property.
		/// </summary>
		public static readonly DependencyProperty UseInterpolationProperty =
			DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(CategoryHighlightLayer), new PropertyMetadata(false,
				(sender, e) =>
				{
					((CategoryHighlightLayer)sender).RaisePropertyChanged(UseInterpolationPropertyName, e.OldValue, e.NewValue);
				})
				);

		/// <summary>
		/// Gets or sets whether layer should take interpolation into account when highlighting. XamDataChart.AreSeriesInterpolated has to be true for this to work.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool UseInterpolation
		{
			get { return (bool)GetValue(UseInterpolationProperty); }
			set { SetValue(UseInterpolationProperty, value); }
		}

		#endregion // UseInterpolation

		#region BandHighlightWidth
		/// <summary>
		/// Dependency property registration for the <see cref="BandHighlightWidth"/> property.
		/// </summary>
		public static readonly DependencyProperty BandHighlightWidthProperty =
			DependencyProperty.Register("BandHighlightWidth", typeof(double), typeof(CategoryHighlightLayer), new PropertyMetadata(10.0,
				(sender, e) =>
				{
					((CategoryHighlightLayer)sender).RaisePropertyChanged(BandHighlightWidthPropertyName, e.OldValue, e.NewValue);
				})
				);

		/// <summary>
		/// Gets or sets a value of band axis highlight width.
		/// </summary>
		[WidgetDefaultNumber(10)]
		public double BandHighlightWidth
		{
			get { return (double)GetValue(BandHighlightWidthProperty); }
			set { SetValue(BandHighlightWidthProperty, value); }
		}
		#endregion // BandHighlightWidth

		#endregion // Properties

		#region Methods

		#region Protected Methods

		#region OnDependentAxisRender

		/// <summary>
		/// Handles DependentAxisRender event of the axis.
		/// </summary>
		/// <param name="axis">The axis that was rendered.</param>
		/// <param name="animate">Whether axis rendered with animation.</param>
		protected override void OnDependentAxisRender(Axis axis, bool animate)
		{
			if (this.TargetAxis != null && this.TargetAxis != axis)
				return;

			if (!this.ContentInfo.IsDirty)
				this.RenderSeries(animate);
		}

		private bool IsAxisValid(CategoryAxisBase axis)
		{
			return axis != null && axis.IsValid();
		}

		#endregion // OnDependentAxisRender

		#region PrepareFrame

		/// <summary>
		/// Generates frame information
		/// </summary>
		/// <param name="frame">The frame.</param>
		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			base.PrepareFrame(frame, view);

			CategoryHighlightLayerFrame f = (CategoryHighlightLayerFrame)frame;
			f.Rects.Clear();

			var useInterpolated = UseInterpolation;

			if (double.IsNaN(CurrentPosition.X) && double.IsNaN(CurrentPosition.Y))
			{
				return;
			}

			if (TargetAxis != null)
			{
				if (IsAxisValid(TargetAxis))
					this.PrepareSeries(TargetAxis, f, useInterpolated);
			}
			else if (this.SeriesViewer is XamDataChart)
			{
				foreach (Axis a in ((XamDataChart)SeriesViewer).Axes)
				{
					if (a is CategoryAxisBase)
					{
						var catAxis = (CategoryAxisBase)a;
						if (IsAxisValid(catAxis))
							this.PrepareSeries(catAxis, f, useInterpolated);
					}
				}
			}
		}

		private void PrepareSeries(CategoryAxisBase axis, CategoryHighlightLayerFrame f, bool useInterpolation)
		{
			if (View == null || View.WindowRect.IsEmpty || View.Viewport.IsEmpty)
				return;

			double currentX = CurrentPosition.X;
			if (axis.IsVertical && double.IsNaN(currentX))
				currentX = 0;
			var viewPortPlot = GetContentViewport(View);
			currentX = viewPortPlot.Left + viewPortPlot.Width * (currentX - View.WindowRect.Left) / View.WindowRect.Width;

			double currentY = CurrentPosition.Y;
			if (!axis.IsVertical && double.IsNaN(currentY))
				currentY = 0;
			currentY = viewPortPlot.Top + viewPortPlot.Height * (currentY - View.WindowRect.Top) / View.WindowRect.Height;

			var rect = axis.GetCategoryBoundingBox(new Point(currentX, currentY), useInterpolation, BandHighlightWidth);

			PrepareRect(rect, f, axis);
		}

		internal virtual void PrepareRect(Rect rect, CategoryHighlightLayerFrame frame, Axis target)
		{
			CategoryHighlightFrameRect cfr = new CategoryHighlightFrameRect();
			cfr.Left = rect.Left;

			cfr.Top = rect.Top;
			cfr.Right = rect.Right;
			cfr.Bottom = rect.Bottom;

			cfr.Brush = this.GetBrush();
			cfr.Outline = this.GetOutline();
			if (cfr.Brush == null)
				cfr.Brush = this.HighlightView.GetLightenedTranslucentBrush(target.ActualStroke);
			if (cfr.Outline == null)
				cfr.Outline = this.HighlightView.GetLightenedTranslucentBrush(target.ActualStroke);
			cfr.StrokeThickness = ActualThickness;
			cfr.TimeStamp = target.GetHashCode();

			if (!rect.IsEmpty)
				frame.Rects.Add(cfr.TimeStamp, cfr);
		}

		#endregion // PrepareFrame

		#region RenderFrame

		/// <summary>
		/// Renders frame information
		/// </summary>
		/// <param name="frame">The frame.</param>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			base.RenderFrame(frame, view);

			Pool<Rectangle> rects = this.HighlightView.RectPool;
			CategoryHighlightLayerFrame catframe = (CategoryHighlightLayerFrame)frame;
			int count = 0;
			foreach (CategoryHighlightFrameRect rect in catframe.Rects.Values)
			{
				Rectangle rectVisual = rects[count];
				this.RenderRect(rect, rectVisual);
				++count;
			}

			rects.Count = count;
		}

		/// <summary>
		/// Returns whether the series requires prepare step in rendering.
		/// </summary>
		/// <returns></returns>
		protected override bool RequiresPrepare()
		{
			return true;
		}

		internal virtual void RenderRect(CategoryHighlightFrameRect rect, Rectangle rectVisual)
		{
			if (
				double.IsNaN(rect.Left)
				|| double.IsNaN(rect.Top)
				|| double.IsNaN(rect.Bottom)
				|| double.IsNaN(rect.Right)
				|| double.IsNaN(rect.StrokeThickness)
				)
			{
				rectVisual.Visibility = Visibility.Collapsed;
				return;
			}

			this.HighlightView.PositionRectangle(rectVisual, rect.Left, rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top);
			rectVisual.Fill = rect.Brush;
			rectVisual.Stroke = rect.Outline;
			rectVisual.StrokeThickness = rect.StrokeThickness;
			if (this.DashArray != null)
			{
				rectVisual.StrokeDashArray = ShapeUtil.Duplicate(this.DashArray);
			}
			else
			{
				rectVisual.StrokeDashArray = null;
			}

			rectVisual.StrokeDashCap = this.DashCap;
			rectVisual.StrokeLineJoin = this.LineJoin;
			rectVisual.StrokeStartLineCap = this.StartCap;
			rectVisual.StrokeEndLineCap = this.EndCap;
			rectVisual.StrokeMiterLimit = this.MiterLimit;
		}
		#endregion // RenderFrame

		#region PropertyUpdatedOverride
		/// <summary>
		/// Called when a property value is updated
		/// </summary>
		/// <param name="sender">The dependency object.</param>
		/// <param name="propertyName">The name of the updated property.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			switch (propertyName)
			{
				case CategoryHighlightLayer.TargetAxisPropertyName:
					this.RenderSeries(true);
					break;
				case CategoryHighlightLayer.UseInterpolationPropertyName:
					this.RenderSeries(true);
					break;
				case CategoryHighlightLayer.BandHighlightWidthPropertyName:
					this.RenderSeries(true);
					break;
			}
		}
		#endregion // PropertyUpdatedOverride

		#endregion // Protected Methods

		#endregion // Methods
	}
}
