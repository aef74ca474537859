namespace Infragistics.Controls.Charts
{
	using System;
	using System.Linq;
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Shapes;
	using System.Windows.Controls;
	using System.Windows.Media.Animation;
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// A layer for displaying highlighting on category series data using an exact index. 
	/// </summary>
	[WidgetIgnoreDependsAttribute("CategorySeries")]
	[WidgetIgnoreDependsAttribute("CategoryAxisBase")]
	[WidgetIgnoreDependsAttribute("FinancialSeries")]
	[WidgetIgnoreDependsAttribute("MarkerSeries")]
	[WidgetIgnoreDependsAttribute("IHasCategoryAxis")]
	[WidgetIgnoreDependsAttribute("IHasCategoryModePreference")]
	public class CategoryItemHighlightLayer : AnnotationLayer
	{
		/// <summary>
		/// Identifies the <see cref="TargetSeries"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty =
			DependencyProperty.Register("TargetSeries", typeof(Series), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="TargetSeriesName"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesNameProperty =
			DependencyProperty.Register("TargetSeriesName", typeof(string), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="UseInterpolation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UseInterpolationProperty =
			DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(CategoryItemHighlightLayer), new PropertyMetadata(false, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HighlightType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HighlightTypeProperty =
			DependencyProperty.Register("HighlightType", typeof(CategoryItemHighlightType), typeof(CategoryItemHighlightLayer), new PropertyMetadata(CategoryItemHighlightType.Auto, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("HighlightType", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="MarkerType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerTypeProperty =
			DependencyProperty.Register("MarkerType", typeof(MarkerType), typeof(CategoryItemHighlightLayer), new PropertyMetadata(MarkerType.Automatic, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerType", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="MarkerBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerBrushProperty =
			DependencyProperty.Register("MarkerBrush", typeof(Brush), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerBrush", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="MarkerOutline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerOutlineProperty =
			DependencyProperty.Register("MarkerOutline", typeof(Brush), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerOutline", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="MarkerTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerTemplateProperty =
			DependencyProperty.Register("MarkerTemplate", typeof(DataTemplate), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerTemplate", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="BandHighlightWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BandHighlightWidthProperty =
			DependencyProperty.Register("BandHighlightWidth", typeof(double), typeof(CategoryItemHighlightLayer), new PropertyMetadata(10.0, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("BandHighlightWidth", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SkipUnknownValues"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SkipUnknownValuesProperty =
			DependencyProperty.Register("SkipUnknownValues", typeof(bool), typeof(CategoryItemHighlightLayer), new PropertyMetadata(true, (sender, e) =>
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged("SkipUnknownValues", e.OldValue, e.NewValue);
			}));

		internal const string TargetSeriesPropertyName = "TargetSeries";
		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";
		internal const string UseInterpolationPropertyName = "UseInterpolation";
		internal const string HighlightTypePropertyName = "HighlightType";
		internal const string MarkerTypePropertyName = "MarkerType";
		internal const string MarkerBrushPropertyName = "MarkerBrush";
		internal const string MarkerOutlinePropertyName = "MarkerOutline";
		internal const string MarkerTemplatePropertyName = "MarkerTemplate";
		internal const string BandHighlightWidthPropertyName = "BandHighlightWidth";
		internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";

		bool _useInterpolation;

		/// <summary>
		/// Returns a new instance of a <see cref="CategoryItemHighlightLayer"/> object.
		/// </summary>
		/// <returns></returns>
		protected override Series CreateCloneInstance()
		{
			return new CategoryItemHighlightLayer();
		}

		/// <summary>
		/// When overridden in a derived class, indicates whether hover actions should be generated on this layer.
		/// </summary>
		public override bool IsAnnotationHoverLayer
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryItemHighlightLayer"/> class.
		/// </summary>
		public CategoryItemHighlightLayer()
			: base()
		{
			var prev = new CategoryItemHighlightLayerFrame();
			var curr = new CategoryItemHighlightLayerFrame();
			var trans = new CategoryItemHighlightLayerFrame();
			this.PreviousFrame = prev;
			this.CurrentFrame = curr;
			this.TransitionFrame = trans;
			this.DefaultStyleKey = typeof(CategoryItemHighlightLayer);
		}

		/// <summary>
		/// Creates the default view for this layer.
		/// </summary>
		/// <returns>The default view for this layer.</returns>
		protected override SeriesView CreateView()
		{
			return new CategoryItemHighlightLayerView(this);
		}

		/// <summary>
		/// This method is called by subclasses when the view changes.
		/// </summary>
		/// <param name="view">The new view.</param>
		/// <remarks>
		/// This method is meant as a hook to the series so subclasses can provide extra initialization based on what a specific view provides.
		/// </remarks>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			this.ItemView = (CategoryItemHighlightLayerView)view;
		}

		[TSSuppressSynthesizedInitializerAttribute]
		protected CategoryItemHighlightLayerView ItemView
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the Series that will be used to get target values during highlight rendering.
		/// </summary>
		/// <example>
		/// This example demonstrates setting the target series.
		/// <code language="c#">
		///	private void Page_Loaded(object sender, RoutedEventArgs e)
		///	{
		///		var layer = new CategoryItemHighlightLayer();
		///		var cs = new ColumnSeries();
		///		cs.ItemsSource = new double[] { 1, 2, 3 };
		///		layer.TargetSeries = cs;
		///
		///		chart.Series.Add(layer);
		///	}
		/// </code>
		/// <code language="vb">
		///Private Sub Page_Loaded(ByVal sender As Object, ByVal e As RoutedEventArgs)
		///	Dim layer = new CategoryItemHighlightLayer()
		///	Dim cs = New ColumnSeries()
		///	cs.ItemsSource = New Double() { 1, 2, 3 }
		///	layer.TargetSeries = cs
		///
		///	chart.Series.Add(layer)
		///End Sub
		/// </code>
		/// </example>
		[WFSuppressWidgetMemberAttribute]
		[JsonAPITreatAsRef]
		public Series TargetSeries
		{
			get
			{
				return (Series)GetValue(TargetSeriesProperty);
			}
			set
			{
				SetValue(TargetSeriesProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the Series by name that will be used to get target values during highlight rendering.
		/// </summary>
		/// <example>
		/// This example demonstrates setting the target series by name.
		/// <code language="c#">
		///	layer.TargetSeriesName = "Series//ColumnSeries0";
		/// </code>
		/// <code language="vb">
		///	layer.TargetSeriesName = "Series//ColumnSeries0"
		/// </code>
		/// </example>
		public string TargetSeriesName
		{
			get
			{
				return (string)GetValue(TargetSeriesNameProperty);
			}
			set
			{
				SetValue(TargetSeriesNameProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets whether values are interpolated when positioning the highlight.
		/// </summary>
		[WidgetDefaultBooleanAttribute(false)]
		public bool UseInterpolation
		{
			get
			{
				return (bool)GetValue(UseInterpolationProperty);
			}
			set
			{
				SetValue(UseInterpolationProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the type of highlighting that is performed for Category Series.
		/// </summary>
		[WidgetDefaultStringAttribute("auto")]
		public CategoryItemHighlightType HighlightType
		{
			get
			{
				return (CategoryItemHighlightType)GetValue(HighlightTypeProperty);
			}
			set
			{
				SetValue(HighlightTypeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the marker type that will be used when rendering markers.
		/// </summary>
		[WidgetDefaultStringAttribute("automatic")]
		public MarkerType MarkerType
		{
			get
			{
				return (MarkerType)GetValue(MarkerTypeProperty);
			}
			set
			{
				SetValue(MarkerTypeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the brush used to draw the highlight shapes.
		/// </summary>
		/// <remarks>
		/// This value should probably be semitransparent so the series data can still be seen underneath.
		/// </remarks>
		public Brush MarkerBrush
		{
			get
			{
				return (Brush)GetValue(MarkerBrushProperty);
			}
			set
			{
				SetValue(MarkerBrushProperty, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the outline used to draw the highlight shapes.
		/// </summary>
		public Brush MarkerOutline
		{
			get
			{
				return (Brush)GetValue(MarkerOutlineProperty);
			}
			set
			{
				SetValue(MarkerOutlineProperty, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the custom marker template used for HighlightFrames with a MarkerType equal to Template.
		/// </summary>
		[XamSuppressWidgetMemberAttribute]
		[UwpSuppressWidgetMemberAttribute]
		[WFSuppressWidgetMemberAttribute]
		[JAVASuppressWidgetMemberAttribute]
		public DataTemplate MarkerTemplate
		{
			get
			{
				return (DataTemplate)GetValue(MarkerTemplateProperty);
			}
			set
			{
				SetValue(MarkerTemplateProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the width of the band highlight.
		/// </summary>
		/// <remarks>This value is used when mode 0 item highlighting is enabled.</remarks>
		[WidgetDefaultNumberAttribute(10)]
		public double BandHighlightWidth
		{
			get
			{
				return (double)GetValue(BandHighlightWidthProperty);
			}
			set
			{
				SetValue(BandHighlightWidthProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets whether to skip unknown data points
		/// when looking up values for data sequences that contain gaps.
		/// </summary>
		[WidgetDefaultBooleanAttribute(true)]
		public bool SkipUnknownValues
		{
			get
			{
				return (bool)GetValue(SkipUnknownValuesProperty);
			}
			set
			{
				SetValue(SkipUnknownValuesProperty, value);
			}
		}

		private bool _skipUnknownValues = true;
		private double _mode0HighlightWidth = 10;

		/// <summary>
		/// Raised whenever a dependent series property changes. 
		/// </summary>
		/// <param name="series">The series that changed</param>
		/// <param name="animate">Whether the change should be animated, if applicable</param>
		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
				if (!this.ContentInfo.IsDirty)
				{
					this.RenderSeries(animate);
				}
			}
		}



		/// <summary>
		/// Determines whether a series is valid to be highlighted by this layer, taking into account name targeting 
		/// </summary>
		/// <param name="series">The series to query</param>
		/// <returns>Whether the series can be highlighted by this layer</returns>
		protected override bool IsSeriesValid(Series series)
		{
			if (!base.IsSeriesValid(series))
			{
				return false;
			}

			if (this.TargetSeriesName != null)
			{
				if (series.IsFragment)
				{
					string fragmentSeriesName = series.ResolveFragmentName();
					if (!this.TargetSeriesName.Equals(fragmentSeriesName))
					{
						return false;
					}
				}
				else if (!this.TargetSeriesName.Equals(series.Name))
				{
					return false;
				}
			}

			if (!this.GetCategoryPosition(series).Item1)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Prepares the data needed for rendering.
		/// </summary>
		/// <remarks>
		/// This method is called prior to rendering, giving
		/// layers an opportunity to pre-generate any data that
		/// is used in the rendering process.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="view"></param>
		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			base.PrepareFrame(frame, view);

			CategoryItemHighlightLayerFrame f = (CategoryItemHighlightLayerFrame)frame;
			bool useInterpolation = this.UseInterpolation;
			f.Rects.Clear();
			if (double.IsNaN(this.CurrentPosition.X) && double.IsNaN(this.CurrentPosition.Y))
			{
				return;
			}

			if (this.IsSeriesValid(this.TargetSeries))
			{
				this.PrepareSeries(this.TargetSeries, f, useInterpolation);
			}
			else
			{
				foreach (var s in this.SeriesViewer.Series)
				{
					if (this.IsSeriesValid(s))
					{
						this.PrepareSeries(s, f, useInterpolation);
					}

					if (s.IsStacked)
					{
						s.ForSubVisualSeries((series) =>
						{
							if (this.IsSeriesValid(series))
							{
								this.PrepareSeries(series, f, useInterpolation);
							}
							if (series.HasLayers)
								series.ForLayers((series2) =>
								{
									if (this.IsSeriesValid(series2))
									{
										this.PrepareSeries(series2, f, useInterpolation);
									}
									return true;
								});
							return true;
						});
					}

					if (s.HasLayers)
					{
						s.ForLayers((series) =>
						{
							if (this.IsSeriesValid(series))
							{
								this.PrepareSeries(series, f, useInterpolation);
							}
							return true;
						});
					}
				}
			}
		}

		/// <summary>
		/// This method is called whenever a property changes so subclasses 
		/// can respond to those changes.
		/// </summary>
		/// <remarks>
		/// Subclasses must override this method in order to
		/// respond to specific property changed events.
		/// </remarks>
		/// <param name="sender">The series whose property changed.</param>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="oldValue">The older value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			switch (propertyName)
			{
				case MarkerTemplatePropertyName:
				case MarkerTypePropertyName:
				case MarkerBrushPropertyName:
				case MarkerOutlinePropertyName:
					this.RenderSeries(true);
					break;
				case TargetSeriesNamePropertyName:
				case TargetSeriesPropertyName:
					this.RenderSeries(true);
					break;
				case UseInterpolationPropertyName:
					_useInterpolation = (bool)newValue;
					this.RenderSeries(true);
					break;
				case HighlightTypePropertyName:
					this.RenderSeries(true);
					break;
				case BandHighlightWidthPropertyName:
					_mode0HighlightWidth = this.BandHighlightWidth;
					this.RenderSeries(true);
					break;
				case SkipUnknownValuesPropertyName:
					_skipUnknownValues = (bool)newValue;
					this.RenderSeries(true);
					break;
			}
		}

		private void PrepareSeries(Series series, CategoryItemHighlightLayerFrame f, bool useInterpolation)
		{
			if (null == View || View.WindowRect.IsEmpty || View.Viewport.IsEmpty)
			{
				return;
			}

			if (!series.IsCategory && !series.IsFinancial)
			{
				return;
			}

			var ihca = (IHasCategoryAxis)series;
			if (null == ihca.CategoryAxis)
			{
				return;
			}

			bool skipMissing = this.SkipUnknownValues;
			bool isNonStacked = true;
			CategoryMode pref = CategoryMode.Mode0;
			if (series is IHasCategoryModePreference)
			{
				pref = ((IHasCategoryModePreference)series).PreferredCategoryMode(ihca.CategoryAxis);
				if (pref == CategoryMode.Mode2)
				{
					isNonStacked = false;
				}
			}
			var usePoints = true;
			if (!isNonStacked || this.HighlightType == CategoryItemHighlightType.Shape)
			{
				usePoints = false;
			}

			if (this.HighlightType == CategoryItemHighlightType.Marker)
			{
				usePoints = true;
			}

			var categoryPosition = this.GetCategoryPosition(series);
			if (!categoryPosition.Item1)
			{
				return;
			}

			if (usePoints)
			{
				var listItemPoint = series.GetSeriesValuePosition( categoryPosition.Item2, UseInterpolation, skipMissing);
				if (pref != CategoryMode.Mode0 && ihca.CategoryAxis.IsSorting == false)
				{
					double usePointsOffset = listItemPoint.X;
					
					if (series.IsFinancial)
					{
						usePointsOffset -= ((IHasCategoryAxis)series).GetOffsetValue();
						usePointsOffset += ((IHasCategoryAxis)series).GetCategoryWidth() * .5;
						listItemPoint = new Point(usePointsOffset, listItemPoint.Y);
					}
					else if (series.IsCategory)
					{
						usePointsOffset -= ((IHasCategoryAxis)series).GetOffsetValue();
						usePointsOffset += ((IHasCategoryAxis)series).GetCategoryWidth() * .5;
						listItemPoint = new Point(usePointsOffset, listItemPoint.Y);
					}
				}

				if (!double.IsNaN(listItemPoint.X) && !double.IsNaN(listItemPoint.Y))
				{
					listItemPoint = this.ToWorldPosition(listItemPoint);
				}
				this.PreparePoint(listItemPoint, f, series);
			}
			else
			{
				var itemScreenRect = series.GetSeriesValuePosition(categoryPosition.Item2, UseInterpolation, skipMissing);
				Rect screenRect;
				Rect viewportRectEff = GetEffectiveViewport(View);
				if (series.IsVertical)
				{
					var screenBandY = itemScreenRect.Y;
					var axis = ihca.CategoryAxis;
					double use_mode0HighlightWidth = _mode0HighlightWidth;
					if (pref != CategoryMode.Mode0)
					{
						use_mode0HighlightWidth = axis.GetGroupSize(View.WindowRect, View.Viewport, viewportRectEff);
					}
					if (double.IsNaN(use_mode0HighlightWidth) || double.IsInfinity(use_mode0HighlightWidth))
					{
						return;
					}
					screenRect = new Rect(Viewport.Left, screenBandY - (use_mode0HighlightWidth / 2), Viewport.Width, use_mode0HighlightWidth);
					
				}
				else
				{
					var screenBandX = itemScreenRect.X;
					var axis = ihca.CategoryAxis;

					double use_mode0HighlightWidth = _mode0HighlightWidth;
					if (pref != CategoryMode.Mode0)
					{
						use_mode0HighlightWidth = axis.GetGroupSize(View.WindowRect, View.Viewport, viewportRectEff);
					}
					if (double.IsNaN(use_mode0HighlightWidth) || double.IsInfinity(use_mode0HighlightWidth))
					{
						return;
					}
					screenRect = new Rect(screenBandX - (use_mode0HighlightWidth / 2), Viewport.Top, use_mode0HighlightWidth, Viewport.Height);
					
				}
				screenRect.Intersect(View.Viewport);
				this.PrepareRect(screenRect, f, series);
			}
		}

		internal virtual void PreparePoint(Point pt, CategoryItemHighlightLayerFrame frame, Series target)
		{
			ItemHighlightFrameRect rect = new ItemHighlightFrameRect();
			rect.Left = pt.X;
			rect.Top = pt.Y;
			rect.Brush = this.GetBrush();
			if (this.MarkerBrush != null)
			{
				rect.Brush = this.MarkerBrush;
			}
			rect.Outline = this.GetOutline();
			if (this.MarkerOutline != null)
			{
				rect.Outline = this.MarkerOutline;
			}

			if (rect.Brush == null)
			{
				if (target.HasMarkers)
				{
					rect.Brush = this.ItemView.GetLightenedBrush(target.GetActualMarkerBrush());
				}
				else
				{
					rect.Brush = this.ItemView.GetLightenedBrush(target.ActualBrush);
				}
			}
			if (rect.Outline == null)
			{
				if (target.HasMarkers)
				{
					rect.Outline = this.ItemView.GetLightenedBrush(target.GetActualMarkerOutlineBrush());
				}
				else
				{
					rect.Outline = this.ItemView.GetLightenedBrush(target.ActualOutline);
				}
			}
			rect.StrokeThickness = this.ActualThickness;
			rect.TimeStamp = target.GetHashCode();
			rect.DataItem = this.GetDataItem(target, pt);

			DataTemplate actualMarkerTemplate = target is MarkerSeries ? ((MarkerSeries)target).ActualMarkerTemplate : null;
			if (actualMarkerTemplate == null || actualMarkerTemplate == MarkerSeries.NullMarkerTemplate || (this.MarkerType != MarkerType.Automatic && this.MarkerType != MarkerType.Unset))
			{
				var markerType = MarkerSeries.ResolveMarkerType(target, MarkerType.Automatic);
				if (this.MarkerType != MarkerType.Automatic && this.MarkerType != MarkerType.Unset)
				{
					markerType = this.MarkerType;
				}
				switch (markerType)
				{
					case MarkerType.Circle:
					case MarkerType.Hidden:
						actualMarkerTemplate = this.SeriesViewer.CircleMarkerTemplate;
						break;
					case MarkerType.Triangle:
						actualMarkerTemplate = this.SeriesViewer.TriangleMarkerTemplate;
						break;
					case MarkerType.Pyramid:
						actualMarkerTemplate = this.SeriesViewer.PyramidMarkerTemplate;
						break;
					case MarkerType.Square:
						actualMarkerTemplate = this.SeriesViewer.SquareMarkerTemplate;
						break;
					case MarkerType.Diamond:
						actualMarkerTemplate = this.SeriesViewer.DiamondMarkerTemplate;
						break;
					case MarkerType.Pentagon:
						actualMarkerTemplate = this.SeriesViewer.PentagonMarkerTemplate;
						break;
					case MarkerType.Hexagon:
						actualMarkerTemplate = this.SeriesViewer.HexagonMarkerTemplate;
						break;
					case MarkerType.Tetragram:
						actualMarkerTemplate = this.SeriesViewer.TetragramMarkerTemplate;
						break;
					case MarkerType.Pentagram:
						actualMarkerTemplate = this.SeriesViewer.PentagramMarkerTemplate;
						break;
					case MarkerType.Hexagram:
						actualMarkerTemplate = this.SeriesViewer.HexagramMarkerTemplate;
						break;
					default:
						break;
				}
			}

			rect.MarkerTemplate = this.MarkerTemplate != null ? this.MarkerTemplate : actualMarkerTemplate;

			if (!double.IsNaN(rect.Left) && !double.IsNaN(rect.Top))
			{
				frame.Rects.Add(rect.TimeStamp, rect);
			}
		}

		private DataContext GetDataItem(Series target, Point pt)
		{
			var item = target.GetItem(pt);
			var exactIndex = target.GetExactItemIndex(pt);
			if (this.UseInterpolation && exactIndex != Math.Floor(exactIndex))
			{
				item = null;
			}

			return new DataContext() { Series = target, Item = item};
		}

		internal virtual void PrepareRect(Rect rect, CategoryItemHighlightLayerFrame frame, Series target)
		{
            ItemHighlightFrameRect new_rect = new ItemHighlightFrameRect();
			new_rect.Left = rect.Left;
			new_rect.Top = rect.Top;
			new_rect.Right = rect.Right;
			new_rect.Bottom = rect.Bottom;
			new_rect.Brush = this.GetBrush();
			new_rect.Outline = this.GetOutline();

			if (new_rect.Brush == null && target != null)
			{
				new_rect.Brush = this.ItemView.GetLightenedTranslucentBrush(target.ActualBrush);
			}
			if (new_rect.Outline == null && target != null)
			{
				new_rect.Outline = this.ItemView.GetLightenedTranslucentBrush(target.ActualOutline);
			}

			new_rect.StrokeThickness = this.ActualThickness;
			new_rect.TimeStamp = target.GetHashCode();

			if (!rect.IsEmpty)
			{
				frame.Rects.Add(new_rect.TimeStamp, new_rect);
			}
		}

		/// <summary>
		/// Renders the frame
		/// </summary>
		/// <param name="frame"></param>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			
			base.RenderFrame(frame, view);

			var rp = this.ItemView.RectPool;
			var mp = this.ItemView.MarkerPool;
			int rectCount = 0;
			int markerCount = 0;

			foreach (var rect in ((CategoryItemHighlightLayerFrame)frame).Rects.Values)
			{
				if (rect.MarkerTemplate != null)
				{
					var markerVisual = mp[markerCount];
					this.RenderPoint(rect, markerVisual);
					markerCount++;
				}
				else
				{
					var rectVisual = rp[rectCount];
					this.RenderRect(rect, rectVisual);
					rectCount++;
				}
			}

			rp.Count = rectCount;
			mp.Count = markerCount;
		}



		internal virtual void RenderPoint(ItemHighlightFrameRect rect, ContentControl markerVisual)
		{
			if (double.IsNaN(rect.Left) || double.IsNaN(rect.Top) || double.IsNaN(rect.StrokeThickness) || rect.DataItem == null)
			{
				markerVisual.Visibility = Visibility.Collapsed;
				return;
			}

			Point position = new Point(rect.Left, rect.Top);

			DataContext dc = (DataContext)rect.DataItem;
			dc.ItemBrush = rect.Brush;
			var sserp = ((Series)dc.Series).GetSeriesValuePosition(position, this.AnimationActive() || this._useInterpolation, _skipUnknownValues);
			if (double.IsNaN(sserp.X) || double.IsNaN(sserp.Y))
			{
				markerVisual.Visibility = Visibility.Collapsed;
				return;
			}
			this.ItemView.PositionMarker(markerVisual, sserp.X, sserp.Y);
			markerVisual.ContentTemplate = rect.MarkerTemplate;
			markerVisual.Content = rect.DataItem;
		}

		internal virtual void RenderRect(ItemHighlightFrameRect rect, Rectangle rectVisual)
		{
			if (double.IsNaN(rect.Left) || double.IsNaN(rect.Top) || double.IsNaN(rect.Bottom) || double.IsNaN(rect.Right) || double.IsNaN(rect.StrokeThickness))
			{
				
				rectVisual.Visibility = Visibility.Collapsed;
				return;
			}

			this.ItemView.PositionRectangle(
								rectVisual,
								rect.Left,
								rect.Top,
								rect.Right - rect.Left,
								rect.Bottom - rect.Top);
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

		/// <summary>
		/// Returns whether this series requires a preparation step.
		/// </summary>
		/// <remarks>This method is used as an optimization when a view determines if
		/// preparation is necessary before rendering.</remarks>
		/// <returns>True, if the layer optimizes preparation and applies it to rendered content. Otherwise false.</returns>
		protected override bool RequiresPrepare()
		{
			return true;
		}
	}
}
