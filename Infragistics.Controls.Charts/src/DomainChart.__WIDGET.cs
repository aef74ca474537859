using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Media;
using Infragistics;
using Infragistics.Windows.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Charts
{
    using Infragistics.Controls.Toolbar;

	internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
    {
        /// <summary>
        /// Determines how DataToolTip labels should be rendered.
        /// </summary>
        /// <remarks>
        /// New for 19.1.
        /// </remarks>
        [WidgetDefaultString("auto")]
        public DataLegendLabelMode DataToolTipLabelDisplayMode
        {
            get
            {
                return _dataToolTipLabelDisplayMode;
            }
            set
            {
                DataLegendLabelMode oldValue = _dataToolTipLabelDisplayMode;
                _dataToolTipLabelDisplayMode = value;
                if (oldValue != _dataToolTipLabelDisplayMode)
                {
                    this.OnPropertyUpdated(DataToolTipLabelDisplayModePropertyName, oldValue, _dataToolTipLabelDisplayMode);
                }
            }
        }

        /// <summary>
        /// Gets/sets the text color for the DataToolTip labels.
        /// </summary>
        /// <remarks>
        /// New for 19.1.
        /// </remarks>
        public Brush DataToolTipLabelTextColor
        {
            get
            {
                return _dataToolTipLabelTextColor;
            }
            set
            {
                Brush oldValue = _dataToolTipLabelTextColor;
                _dataToolTipLabelTextColor = value;
                if (oldValue != _dataToolTipLabelTextColor)
                {
                    this.OnPropertyUpdated(DataToolTipLabelTextColorPropertyName, oldValue, _dataToolTipLabelTextColor);
                }
            }
        }

        /// <summary>
        /// Gets or sets the margin of the DataToolTip labels.
        /// </summary>
        /// <remarks>
        /// New for 19.1.
        /// </remarks>
        [JSSuppressWidgetMember]
        public Thickness DataToolTipLabelTextMargin
        {
            get
            {
                return _dataToolTipLabelTextMargin;
            }
            set
            {
                Thickness oldValue = _dataToolTipLabelTextMargin;
                _dataToolTipLabelTextMargin = value;
                if (oldValue != _dataToolTipLabelTextMargin)
                {
                    this.OnPropertyUpdated(DataToolTipLabelTextMarginPropertyName, oldValue, _dataToolTipLabelTextMargin);
                }
            }
        }

        /// <summary>
        /// Gets/sets the font style for the DataToolTip labels.
        /// </summary>
        /// <remarks>
        /// New for 19.1.
        /// </remarks>
        [WidgetFontProperty("DataToolTipLabelText", "data tooltip label text", "Verdana", 13d, false, false)]
        public FontInfo DataToolTipLabelTextStyle
        {
            get
            {
                return _dataToolTipLabelTextStyle;
            }
            set
            {
                FontInfo oldValue = _dataToolTipLabelTextStyle;
                _dataToolTipLabelTextStyle = value;
                if (oldValue != _dataToolTipLabelTextStyle)
                {
                    this.OnPropertyUpdated(DataToolTipLabelTextStylePropertyName, oldValue, _dataToolTipLabelTextStyle);
                }
            }
        }

        /// <summary>
        /// Raised when a series is added to the chart.
        /// </summary>
        public event ChartSeriesEventHandler SeriesAdded;
        internal protected void RaiseSeriesAdded(Series series)
        {
            if (this.SeriesAdded != null)
            {
                if (series != null)
                {
                    this.SeriesAdded(this, new ChartSeriesEventArgs(series));
                }
            }
        }

        /// <summary>
        /// Raised when a series is removed from the chart.
        /// </summary>
        public event ChartSeriesEventHandler SeriesRemoved;
        internal protected void RaiseSeriesRemoved(Series series)
        {
            if (this.SeriesRemoved != null)
            {
                if (series != null)
                {
                    this.SeriesRemoved(this, new ChartSeriesEventArgs(series));
                }
            }
        }

        /// <summary>
        /// Occurs when the pointing device enters a series.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerEnter;
        internal protected void RaiseSeriesPointerEnter(Series series, object item)
        {
            if (this.SeriesPointerEnter != null)
            {
                if (series != null)
                {
                    this.SeriesPointerEnter(this, new DomainChartSeriesPointerEventArgs(series, item));
                }
            }
        }

        /// <summary>
        /// Occurs when the pointing device leaves a series.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerLeave;
        internal protected void RaiseSeriesPointerLeave(Series series, object item)
        {
            if (this.SeriesPointerLeave != null)
            {
                if (series != null)
                {
                    this.SeriesPointerLeave(this, new DomainChartSeriesPointerEventArgs(series, item));
                }
            }
        }

        /// <summary>
        /// Occurs when the pointer is moved while it is over the series.
        /// </summary>
        [WidgetHighFrequencyEvent()]
        public event DomainChartSeriesPointerEventHandler SeriesPointerMove;
        internal protected void RaiseSeriesPointerMove(Series series, object item)
        {
            if (this.SeriesPointerMove != null)
            {
                if (series != null)
                {
                    this.SeriesPointerMove(this, new DomainChartSeriesPointerEventArgs(series, item));
                }
            }
        }

        /// <summary>
        /// Occurs when a pointing device button is pressed while over a series.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerDown;
        internal protected void RaiseSeriesPointerDown(Series series, object item)
        {
            if (this.SeriesPointerDown != null)
            {
                if (series != null)
                {
                    this.SeriesPointerDown(this, new DomainChartSeriesPointerEventArgs(series, item));
                }
            }
        }

        /// <summary>
        /// Occurs when a pointing device button is released while over a series.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerUp;
        internal protected void RaiseSeriesPointerUp(Series series, object item)
        {
            if (this.SeriesPointerUp != null)
            {
                if (series != null)
                {
                    this.SeriesPointerUp(this, new DomainChartSeriesPointerEventArgs(series, item));
                }
            }
        }

        /// <summary>
        /// A callout style updating event.
        /// </summary>
        [WidgetHighFrequencyEvent()]
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating;

        internal protected void RaiseCalloutStyleUpdating(object series, CalloutStyleUpdatingEventArgs args)
        {
            if (this.CalloutStyleUpdating != null)
            {
                if (series != null)
                {
                    this.CalloutStyleUpdating(this, args);
                }
            }
        }

        /// <summary>
        /// A callout render style updating event.
        /// </summary>
        [WidgetHighFrequencyEvent()]
        public event CalloutRenderStyleUpdatingEventHandler CalloutRenderStyleUpdating;

        internal protected void RaiseCalloutRenderStyleUpdating(object series, CalloutRenderStyleUpdatingEventArgs args)
        {
            if (this.CalloutRenderStyleUpdating != null)
            {
                if (series != null)
                {
                    this.CalloutRenderStyleUpdating(this, args);
                }
            }
        }


        /// <summary> 
        /// Raised when the selected series items of the chart change.
        /// </summary>
        public event SeriesViewerSelectedSeriesItemsChangedEventHandler SelectedSeriesItemsChanged;
        internal protected void RaiseSelectedSeriesItemsChanged(Object series, SeriesViewerSelectedSeriesItemsChangedEventArgs args)
        {
            if (this.SelectedSeriesItemsChanged != null)
            {
                if (series != null)
                {
                    this.SelectedSeriesItemsChanged(this, args);
                }
            }
        }

        /// <summary>
        /// Raised when the focused series items of the chart change.
        /// </summary>
        public event SeriesViewerSelectedSeriesItemsChangedEventHandler FocusedSeriesItemsChanged;
        internal protected void RaiseFocusedSeriesItemsChanged(Object series, SeriesViewerSelectedSeriesItemsChangedEventArgs args)
        {
            if (this.FocusedSeriesItemsChanged != null)
            {
                if (series != null)
                {
                    this.FocusedSeriesItemsChanged(this, args);
                }
            }
        }

		private List<Action> QueuedActions
		{
			get;
			set;
		}

		/// <summary>
		/// Queues the action unless it is already queued, and removes it from the queue once it has run.
		/// </summary>
		internal protected void QueueSingleInvoke(Action action)
		{
			if (!QueuedActions.Contains(action))
			{
				QueuedActions.Add(action);

				bool pending = false;
				QueueWork(() =>
				{
					action();
					QueuedActions.Remove(action);
				}, ref pending);
			}
		}

		/// <summary>
		/// Runs the action through the dispatcher when asynchronous operations are allowed, otherwise immediately.
		/// </summary>
		internal protected void QueueWork(Action action, ref bool pending)
		{
			if (!pending)
			{
				pending = true;
			}
			else
			{
				return;
			}

			if (this.ExternalObject != null && Infragistics.Windows.Utilities.AllowsAsyncOperations(this.ExternalObject))
			{
				this.ExternalObject.Dispatcher.BeginInvoke(action);
			}
			else
			{
				action();
			}
		}
        protected virtual bool IsVerticalZoomAllowed
        {
            get
            {
               return true;
            }
        }
        /// <summary>
        /// Initialize the chart in the beginning of the Populate() method
        /// </summary>
        /// <param name="dataChart">The chart to initialize.</param>
        protected virtual void InitializeChart(XamDataChart dataChart)
        {
            bool isBindingToCoreChart = dataChart == this.DataChart;

            if (isBindingToCoreChart)
            {
                dataChart.Brushes = this.ActualBrushes;
            }

            if (isBindingToCoreChart)
            {
                dataChart.Outlines = this.ActualOutlines;
            }

            dataChart.MarkerBrushes = this.MarkerBrushes;
            dataChart.MarkerOutlines = this.MarkerOutlines;
            dataChart.MarkerAutomaticBehavior = this.MarkerAutomaticBehavior;

            dataChart.Legend = this.Legend;
            dataChart.IsHorizontalZoomEnabled = this.IsHorizontalZoomEnabled;
            dataChart.IsVerticalZoomEnabled = this.IsVerticalZoomEnabled && this.IsVerticalZoomAllowed;
            dataChart.ShouldPanOnMaximumZoom = this.ShouldPanOnMaximumZoom;

			if (isBindingToCoreChart)
			{
				if (_initialFocusedSeriesItems != null && _initialFocusedSeriesItems.Count > 0)
				{
					foreach(ChartSelection item in _initialFocusedSeriesItems)
					{
						dataChart.FocusedSeriesItems.Add(item);
					}
				}

				if (_initialSelectedSeriesItems != null && _initialSelectedSeriesItems.Count > 0)
				{
					foreach(ChartSelection item in _initialSelectedSeriesItems)
					{
						dataChart.SelectedSeriesItems.Add(item);
					}
				}

				dataChart.HorizontalViewScrollbarMode = this.HorizontalViewScrollbarMode;
				dataChart.VerticalViewScrollbarMode = this.VerticalViewScrollbarMode;
				dataChart.HorizontalViewScrollbarCornerRadius = this.HorizontalViewScrollbarCornerRadius;
				dataChart.HorizontalViewScrollbarFill = this.HorizontalViewScrollbarFill;
				dataChart.HorizontalViewScrollbarHeight = this.HorizontalViewScrollbarHeight;
				dataChart.HorizontalViewScrollbarInset = this.HorizontalViewScrollbarInset;
				dataChart.HorizontalViewScrollbarMaxOpacity = this.HorizontalViewScrollbarMaxOpacity;
				dataChart.HorizontalViewScrollbarOutline = this.HorizontalViewScrollbarOutline;
				dataChart.HorizontalViewScrollbarPosition = this.HorizontalViewScrollbarPosition;
				dataChart.HorizontalViewScrollbarShouldAddAutoTrackInsets = this.HorizontalViewScrollbarShouldAddAutoTrackInsets;
				dataChart.HorizontalViewScrollbarStrokeThickness = this.HorizontalViewScrollbarStrokeThickness;
				dataChart.HorizontalViewScrollbarTrackEndInset = this.HorizontalViewScrollbarTrackEndInset;
				dataChart.HorizontalViewScrollbarTrackStartInset = this.HorizontalViewScrollbarTrackStartInset;
				dataChart.VerticalViewScrollbarCornerRadius = this.VerticalViewScrollbarCornerRadius;
				dataChart.VerticalViewScrollbarFill = this.VerticalViewScrollbarFill;
				dataChart.VerticalViewScrollbarWidth = this.VerticalViewScrollbarWidth;
				dataChart.VerticalViewScrollbarInset = this.VerticalViewScrollbarInset;
				dataChart.VerticalViewScrollbarMaxOpacity = this.VerticalViewScrollbarMaxOpacity;
				dataChart.VerticalViewScrollbarOutline = this.VerticalViewScrollbarOutline;
				dataChart.VerticalViewScrollbarPosition = this.VerticalViewScrollbarPosition;
				dataChart.VerticalViewScrollbarShouldAddAutoTrackInsets = this.VerticalViewScrollbarShouldAddAutoTrackInsets;
				dataChart.VerticalViewScrollbarStrokeThickness = this.VerticalViewScrollbarStrokeThickness;
				dataChart.VerticalViewScrollbarTrackEndInset = this.VerticalViewScrollbarTrackEndInset;
				dataChart.VerticalViewScrollbarTrackStartInset = this.VerticalViewScrollbarTrackStartInset;
				dataChart.WindowRectMinHeight = this.WindowRectMinHeight;
				dataChart.WindowRectMinWidth = this.WindowRectMinWidth;
				dataChart.WindowSizeMinWidth = this.WindowSizeMinWidth;
				dataChart.WindowSizeMinHeight = this.WindowSizeMinHeight;

                if (dataChart.SelectionMode != SelectionMode
                    || dataChart.SelectionBehavior != SelectionBehavior)
                {
                    dataChart.SelectionMode = SelectionMode;
                    dataChart.SelectionBehavior = SelectionBehavior;
                }

                if (dataChart.FocusMode != FocusMode)
                {
                    dataChart.FocusMode = FocusMode;
                }

                if (SelectionBrush != null)
                {
                    dataChart.SelectionBrush = SelectionBrush;
                }

                if (FocusBrush != null)
                {
                    dataChart.FocusBrush = FocusBrush;
                }

                dataChart.SelectedSeriesItemsChanged += 
                    this.RaiseSelectedSeriesItemsChanged;
                dataChart.FocusedSeriesItemsChanged += 
                    this.RaiseFocusedSeriesItemsChanged;
			}

            dataChart.SeriesPlotAreaMarginHorizontalMode = this.SeriesPlotAreaMarginHorizontalMode;
            dataChart.SeriesPlotAreaMarginVerticalMode = this.SeriesPlotAreaMarginVerticalMode;

            // Applies a data legend that was attached but not yet applied to the chart.
            if (this._attachedLegend != null && !this._isLegendAttached)
            {
                this.AttachDataLegendOverride(this._attachedLegend);
            }

            if (dataChart.HighlightingMode != this.HighlightingMode || dataChart.HighlightingBehavior != this.HighlightingBehavior)
            {
                dataChart.HighlightingMode = this.HighlightingMode;
                dataChart.HighlightingBehavior = this.HighlightingBehavior;
            }

            dataChart.ComputedPlotAreaMarginMode = this.ResolveComputedPlotAreaMarginMode();
            if (!double.IsNaN(this.PlotAreaMargin.Left) ||
                !double.IsNaN(this.PlotAreaMargin.Top) ||
                !double.IsNaN(this.PlotAreaMargin.Right) ||
                !double.IsNaN(this.PlotAreaMargin.Bottom))
            {
                dataChart.PlotAreaMargin = this.PlotAreaMargin;
            }

            dataChart.LegendHighlightingMode = this.LegendHighlightingMode;

            dataChart.SeriesMouseEnter += (o, e) =>
                {
                    this.RaiseSeriesPointerEnter(e.Series, e.Item);
                };

            dataChart.SeriesMouseLeave += (o, e) =>
                {
                    this.RaiseSeriesPointerLeave(e.Series, e.Item);
                };

            dataChart.SeriesMouseMove += (o, e) =>
                {
                    this.RaiseSeriesPointerMove(e.Series, e.Item);
                };

            dataChart.SeriesMouseLeftButtonDown += (o, e) =>
                {
                    this.RaiseSeriesPointerDown(e.Series, e.Item);
                };

            dataChart.SeriesMouseLeftButtonUp += (o, e) =>
                {
                    this.RaiseSeriesPointerUp(e.Series, e.Item);
                };

			if (isBindingToCoreChart)
			{
				dataChart.WindowRect = this.WindowRect;
			}

			if (isBindingToCoreChart)
			{
				dataChart.Title = this.Title;
			}

			dataChart.TitleHorizontalAlignment = this.TitleAlignment;

			if (isBindingToCoreChart)
			{
				dataChart.Subtitle = this.Subtitle;
			}

			dataChart.SubtitleHorizontalAlignment = this.SubtitleAlignment;
            dataChart.AlignsGridLinesToPixels = this.AlignsGridLinesToPixels;
            dataChart.AnimateSeriesWhenAxisRangeChanges = this.AnimateSeriesWhenAxisRangeChanges;


            if (dataChart == this.DataChart)
            {
                this.RepopulateSeriesFromDataAdapter();
            }

            this.InitializeChartOverride(dataChart);
            
            this.InitializeChartOverridePlatform(dataChart);

			this.InvalidateToolbarActions();
        }

		/// <summary>
		/// Resolves the actual collection of brushes given the current scenario to use for rendering
		/// </summary>
		/// <param name="brushes">The full collection of brushes.</param>
		/// <returns>The resolved collection.</returns>
		protected BrushCollection ResolveBrushCollection(BrushCollection brushes)
		{
			if (this.ShouldDisplayMockData && this.ShouldUseSkeletonStyleForMockData && this.ItemsSource == null)
			{
				// if we are suppose to, and there is no items source, we are displaying mock data, so convert them all to gray scale brushes
				if (brushes == null)
				{
					return null;
				}

				var result = new BrushCollection();
				foreach (Brush brush in brushes)
				{
					Brush grayscaled = BrushUtil.ToGrayscale(brush);
					result.Add(grayscaled);
				}
				return result;
			}

			return brushes;
		}

		/// <summary>
		/// Resolves platform-specific possibly transparent brush.
		/// </summary>
		/// <param name="brush">
		/// The brush to potentially make transparent.
		/// </param>
		/// <returns>
		/// The resolved brush.
		/// </returns>
		protected Brush ResolvePossiblyTransparentBrush(Brush brush)
		{
			if (this.ShouldDisplayMockData && this.ShouldUseSkeletonStyleForMockData && this.ItemsSource == null)
			{
				return BrushUtil.FromArgb(0, 0, 0, 0);
			}

			return brush;
		}

        /// <summary>
        /// Initialize the series.
        /// </summary>
        /// <param name="series">The series to initialize.</param>
        /// <param name="index">The series index within its collection.</param>
        protected virtual void InitializeSeries(Series series, int index)
        {
			if (!Double.IsNaN(this.Resolution))
			{
				series.Resolution = this.Resolution;
			}

			if (!Double.IsNaN(this.Thickness) && !series.IsAnnotationLayer)
			{
				series.Thickness = this.Thickness;
			}

			if (!Double.IsNaN(this.CrosshairsLineThickness) && series.IsAnnotationCrosshairLayer)
			{
				series.Thickness = CrosshairsLineThickness;
			}

			if (!Double.IsNaN(this.ValueLinesThickness) && series.IsAnnotationValueLayer)
			{
				series.Thickness = ValueLinesThickness;
			}

            series.LegendItemBadgeShape = this.LegendItemBadgeShape;
            series.LegendItemBadgeMode = this.LegendItemBadgeMode;
			series.OutlineMode = this.OutlineMode;
			series.UpdateMarkerOutlineMode(this.MarkerOutlineMode);
			series.UpdateMarkerFillMode(this.MarkerFillMode);
			series.MarkerFillOpacity = this.MarkerFillOpacity;
			if (!Double.IsNaN(this.MarkerThickness))
			{
				series.UpdateMarkerThickness(this.MarkerThickness);
			}
			
            if (!Double.IsNaN(this.AreaFillOpacity))
			{
				series.AreaFillOpacity = this.AreaFillOpacity;
			}
			
            if (series.IsUsableInLegend)
			{
				series.Legend = this.Legend;
			}
			
            if (series is IUnknownValuePlotting)
			{
				var plotting = (IUnknownValuePlotting)series;
				plotting.UnknownValuePlotting = this.UnknownValuePlotting;
			}

            series.IsHighlightingEnabled = this.IsSeriesHighlightingEnabled;

            series.HighlightedValuesDisplayMode = this.HighlightedValuesDisplayMode;

            if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsCalloutLayer(series))
            {
                this.AnnotationLayerProxy.SetCalloutStyleUpdatingEventEnabled(series, this.CalloutStyleUpdatingEventEnabled);
                this.AnnotationLayerProxy.AddCalloutStyleUpdating(series, this.RaiseCalloutStyleUpdating);
            }

            if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsCalloutLayer(series))
            {
                this.AnnotationLayerProxy.SetCalloutRenderStyleUpdatingEventEnabled(series, this.CalloutStyleUpdatingEventEnabled);
                this.AnnotationLayerProxy.AddCalloutRenderStyleUpdating(series, this.RaiseCalloutRenderStyleUpdating);
            }

            if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsDataToolTipLayer(series))
            {
                this.ApplyDataTooltipOverlays(series);
            }

            this.ApplyMarkers(series, index);

            this.ApplyTrendLines(series, index);
            
            this.InitializeSeriesOverride(series, index);

            this.InitializeSeriesOverridePlatform(series, index);

            // Finally raise the event.
            this.RaiseSeriesAdded(series);
        }

        /// <summary>
        /// Gets whether <see cref="InitializeAxes"/> has been called since the last call to <see cref="InitializeChart"/>.
        /// </summary>
        protected bool AreAxesInitialized
        {
            get
            {
                return _areAxesInitialized;
            }
        }

        /// <summary>
        /// Ensures <see cref="InitializeAxes"/> is called if it wasn't called since the last call to <see cref="InitializeChart"/>.
        /// </summary>
        protected void EnsureAxesInitialized()
        {
            if (!_areAxesInitialized)
            {
                _areAxesInitialized = true;
                this.InitializeAxes();
            }
        }

        /// <summary>
        /// Performs initialization of the axes.
        /// </summary>
        protected virtual void InitializeAxes()
        {
            this.InitializeAxesOverride();
            this.InitializeAxesOverridePlatform();
        }

		/// <summary>
		/// Release the chart (prepare for reinitialization)
		/// </summary>
		/// <param name="dataChart">The chart to release.</param>
		protected virtual void ReleaseChart(XamDataChart dataChart)
		{
            if (this._isLegendAttached && this._attachedLegend != null)
            {
                this._isLegendAttached = false;

                if (dataChart != null)
                {
                    ((IDataLegendTarget)dataChart).DetachDataLegend(this._attachedLegend);
                }
            }

            this.ResetChart(dataChart);
		}

		/// <summary>
		/// Updates series-specific APIs.
		/// </summary>
		/// <param name="series">The series.</param>
		/// <param name="index">The series index within its collection.</param>
		protected void ApplyTrendLines(Series series, int index)
		{
			var trendSeries = series as ITrendLineSeries;
			if (trendSeries != null)
			{
				trendSeries.TrendLineBrush = ArrayUtil.GetModulus(this.TrendLineBrushes, index);
				trendSeries.TrendLineThickness = this.TrendLineThickness;
				trendSeries.TrendLineType = this.TrendLineType;
				trendSeries.TrendLinePeriod = this.TrendLinePeriod;
			}
		}

        /// <summary>
        /// Resolves the <see cref="MarkerType"/> to apply to a marked display series.
        /// </summary>
        /// <param name="series">The series for which the <see cref="MarkerType"/> applies.</param>
        /// <param name="index">The index being assigned.</param>
        /// <returns>The <see cref="MarkerType"/> to apply.</returns>
        protected virtual MarkerType ResolveMarkerType(Series series, int index)
        {
            if (this.MarkerTypes == null || this.MarkerTypes.Count == 0)
            {
                MarkerType defaultMarkerType = this.ResolveNoneMarkerType(series);
                if (this.SuggestedMarkerTypes == null || this.SuggestedMarkerTypes.Count == 0)
                {
                    if (series == null || !series.IsMarkerlessDisplayPreferred)
                    {
                        return MarkerType.Automatic;
                    }
                    else
                    {
                        return defaultMarkerType;
                    }
                }
                else
                {
                    MarkerType markerType = ArrayUtil.GetModulus(this.SuggestedMarkerTypes, index);
                    if (markerType == MarkerType.Unset && series != null)
                    {
                        markerType = series.IsMarkerlessDisplayPreferred ? defaultMarkerType : MarkerType.Automatic;
                        if (markerType == MarkerType.Automatic)
                        {
                            markerType = this.ResolveDefaultMarkerType(series);
                        }
                    }

                    if (markerType == MarkerType.Automatic)
                    {
                        return series != null ? MarkerType.Automatic : MarkerType.None;
                    }
                    else
                    {
                        return markerType;
                    }
                }
            }
            else
            {
                return ArrayUtil.GetModulus(this.MarkerTypes, index);
            }
        }

        /// <summary>
        /// Resolve the default marker type (used when the markers are set to display automatic).
        /// </summary>
        /// <param name="series">The series for which the marker type applies.</param>
        /// <returns>The default marker type.</returns>
        protected virtual MarkerType ResolveDefaultMarkerType(Series series)
        {
            return MarkerType.Automatic;
        }

        /// <summary>
        /// Resolve the "none" marker type.
        /// </summary>
        /// <param name="series">The series for which the marker type applies.</param>
        /// <returns>The "none" marker type.</returns>
        protected virtual MarkerType ResolveNoneMarkerType(Series series)
        {
            return MarkerType.None;
        }
        /// <summary>
		/// Resolves the items source to use given the current local/external state.
		/// </summary>
        /// <returns>
		/// An <see cref="IEnumerable"/> to use, or <c>null</c>.
		/// </returns>
		protected virtual object ResolveItemsSource()
		{
			if (this.ItemsSource != null)
			{
				return this.ItemsSource;
			}

            if (this.ShouldDisplayMockData)
            {
                return this.ResolveMockData();
            }

			return null;
		}

		/// <summary>
		/// Gets a value indicating whether no items source is set and mock data is being displayed.
		/// </summary>
		protected virtual bool IsDisplayingMockData
		{
            get
            {
                return this.ItemsSource == null && this.ShouldDisplayMockData && this.ResolveMockData() != null;
            }
		}

		/// <summary>
		/// Called when no <see cref="IEnumerable"/> was resolved to provide data
		/// and mock data is being displayed.
		/// </summary>
		/// <returns>
		/// An <see cref="IEnumerable"/> indicating a mock data source, or <c>null</c>
		/// to not display any mock data. Default is <c>null</c>.
		/// </returns>
		protected virtual IEnumerable ResolveMockData()
		{
			return null;
		}
    }
}
