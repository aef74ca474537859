/*
 * Builds the chart's data adapter and holds the backing fields that configure tooltips, zoom,
 * markers, scrollbars and transitions. The constructor sets up the adapter before the axes.
 * InitializeDataAdapter links each public sort, group, summary and filter collection to its
 * adapter counterpart through SyncTarget. It links the matching initial collection only when the
 * public one is empty. RepopulateSeriesFromDataAdapter turns the adapter's DataSeries into axes
 * and series, then appends annotation layers. Most forwarding helpers go through DataChart and do
 * nothing while it is null.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts.DataAdapters.Implementation;
using Infragistics.Controls.DataSource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This class may be used as an alternative target to a XamDataChart.
	/// </summary>
	internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, Toolbar.IToolbarTarget
	{
		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="DomainChart"/> class.
		/// </summary>
		public DomainChart()
		{
			QueuedActions = new List<Action>();
			// InitializeDataAdapter is virtual, so a subclass override runs here before the
			// subclass's own constructor body has run.
			InitializeDataAdapter();
			CreateAxes();
		}

		#endregion //Constructor

		/// <summary>
		/// Falls back to CreateExternalObject whenever ExternalObject is null.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				return ExternalObject ?? CreateExternalObject();
			}
		}

		#region Properties

		#region Public

		#region DataChart

		/// <summary>
		/// Returns the source chart that this series lives on.
		/// </summary>
		[Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		[WpfSuppressWidgetMember]
		[TSSuppressWidgetMember]
		[DontObfuscate]
		public XamDataChart DataChart
		{
			get
			{
				return this._DataChart;
			}
			internal set
			{
				var oldValue = this.DataChart;
				// Assigning the chart that is already set does nothing, so OnPropertyUpdated fires
				// only on a real change.
				if (oldValue != value)
				{
					this._DataChart = value;
					this.OnPropertyUpdated(DataChartPropertyName, oldValue, this.DataChart);
				}
			}
		}
		#endregion //DataChart

		#region IsDetached
		/// <summary>
		/// Gets whether the domain chart is detached either because it has not yet been attached to a chart or because it is being portaled.
		/// </summary>
		public bool IsDetached
		{
			// A destroyed chart reports itself as detached even after OnAttachedToUI, because
			// _isDestroyed is ORed in.
			get { return _isDetached || _isDestroyed; }
		}

		[DontObfuscate]
		internal virtual void OnDetachedFromUI()
		{
			// The flag is set even when there is no DataChart yet; OnDataChart then skips the
			// forwarding.
			_isDetached = true;

			OnDataChart(dc =>
			{
				dc.OnDetachedFromUI();
			});
		}

		[DontObfuscate]
		internal virtual void OnAttachedToUI()
		{
			// This clears only the detached flag, so IsDetached stays true after destruction.
			_isDetached = false;

			OnDataChart(dc =>
			{
				dc.OnAttachedToUI();
			});
		}
		#endregion //IsDetached

		#endregion // Public

		#region Toolbar

		private List<Toolbar.ICommandStateChangedListener> _commandListeners = new List<Toolbar.ICommandStateChangedListener>();


		#endregion //Toolbar 

		#region DataToolTip

		#region Private Members

		/// <summary>
		/// The explicit offsets start as NaN, while the default offsets below start at 10 converted
		/// with DeviceUtils.ToPixelUnits.
		/// </summary>
		private double _dataToolTipPositionOffsetX = double.NaN;
		private double _dataToolTipPositionOffsetY = double.NaN;
		private double _dataToolTipDefaultPositionOffsetX = DeviceUtils.ToPixelUnits(10);
		private double _dataToolTipDefaultPositionOffsetY = DeviceUtils.ToPixelUnits(10);

		private bool _dataToolTipShouldUpdateWhenSeriesDataChanges = true;

		/// <summary>
		/// The fraction limits start at -1, which no real digit count can equal.
		/// </summary>
		private Int32 _dataToolTipValueFormatMaxFractions = -1;
		private Int32 _dataToolTipValueFormatMinFractions = -1;
		private String _dataToolTipValueFormatCulture = String.Empty;
		private bool _dataToolTipValueFormatUseGrouping = true;

		private Thickness _dataToolTipValueRowMargin = new Thickness(DeviceUtils.ToPixelUnits(5));
		private bool _dataToolTipValueRowVisible = true;
		private String _dataToolTipValueTextWhenMissingData = "N/A";
		/// <summary>
		/// Thickness takes left, top, right, bottom, so value text gets 2 units on each side and
		/// none above or below.
		/// </summary>
		private Thickness _dataToolTipValueTextMargin = new Thickness(DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0));

		private String _dataToolTipHeaderFormatCulture = String.Empty;
		private Thickness _dataToolTipHeaderTextMargin = new Thickness(DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipHeaderRowMargin = new Thickness(DeviceUtils.ToPixelUnits(5));
		private bool _dataToolTipHeaderRowVisible = true;
		
		private Thickness _dataToolTipGroupTextMargin = new Thickness(DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipGroupRowMargin = new Thickness(DeviceUtils.ToPixelUnits(5));
		
		private Thickness _dataToolTipSummaryTitleTextMargin = new Thickness(DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipSummaryRowMargin = new Thickness(DeviceUtils.ToPixelUnits(5));
		
		private Thickness _dataToolTipBadgeMargin = new Thickness(DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipUnitsTextMargin = new Thickness(DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipTitleTextMargin = new Thickness(DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipLabelTextMargin = new Thickness(DeviceUtils.ToPixelUnits(8), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0));
		
		private Dictionary<String,Object> _dataToolTipOverlays = new Dictionary<String,Object>();

		private List<String> _dataToolTipOverlaysList = new List<String>();


		#endregion //Private Members

		#endregion //DataToolTip
		#region Data

		#region Private Members

		/// <summary>
		/// Each flag is cleared the first time InitializeDataAdapter checks it, so a later call
		/// skips linking the matching initial collection.
		/// </summary>
		private bool _shouldSyncInitialSortDescriptions = true;
		private bool _shouldSyncInitialGroupDescriptions = true;
		private bool _shouldSyncInitialSummaryDescriptions = true;
		private bool _shouldSyncInitialHighlightFilterExpressions = true;
		private bool _shouldSyncInitialFilterExpressions = true;

		private ChartSelectedItemCollection _initialSelectedSeriesItems = new ChartSelectedItemCollection();
		private ChartSelectedItemCollection _initialFocusedSeriesItems = new ChartSelectedItemCollection();


		#endregion //Private Members

		#endregion //Data

		#region Backing Fields

		private bool _IsHorizontalZoomEnabled = true;
		private bool _IsVerticalZoomEnabled = true;
		private SeriesHighlightedValuesDisplayMode _HighlightedValuesDisplayMode = SeriesHighlightedValuesDisplayMode.Hidden;
		/// <summary>
		/// The window starts at x 0, y 0 with width 1 and height 1.
		/// </summary>
		private Rect _WindowRect = new Rect(0, 0, 1, 1);
		private HorizontalAlignment _TitleAlignment = HorizontalAlignment.Center;
		private HorizontalAlignment _SubtitleAlignment = HorizontalAlignment.Center;
		private double _Resolution = double.NaN;
		private double _Thickness = double.NaN;
		private double _MarkerFillOpacity = double.NaN;
		private double _MarkerThickness = double.NaN;
		private MarkerAutomaticBehavior _MarkerAutomaticBehavior = MarkerAutomaticBehavior.Circle;
		private int _MarkerMaxCount = 400;
		private double _AreaFillOpacity = double.NaN;
		private double _TrendLineThickness = DeviceUtils.ToPixelUnits(1.5);
		/// <summary>
		/// All four plot area margins start as NaN.
		/// </summary>
		private Thickness _plotAreaMargin = new Thickness(double.NaN, double.NaN, double.NaN, double.NaN);
		private int _TrendLinePeriod = 7;
		private ToolTipType _ToolTipType = ToolTipType.Data;
		private double _CrosshairsLineThickness = double.NaN;
		private bool _CrosshairsAnnotationEnabled = true;
		private int _CrosshairsAnnotationXAxisPrecision = -1;
		private int _CrosshairsAnnotationYAxisPrecision = -1;
		private bool _ShouldPanOnMaximumZoom = true;
		private int _FinalValueAnnotationsPrecision = -1;
		private string _CalloutsLabelMemberPath = "CalloutLabel";
		private string _CalloutsContentMemberPath = "CalloutContent";
		private double _ValueLinesThickness = double.NaN;
		private double _HorizontalViewScrollbarStrokeThickness = double.NaN;
		private double _HorizontalViewScrollbarMaxOpacity = double.NaN;
		private double _HorizontalViewScrollbarCornerRadius = double.NaN;
		private double _HorizontalViewScrollbarHeight = double.NaN;
		private double _HorizontalViewScrollbarInset = double.NaN;
		private double _HorizontalViewScrollbarTrackStartInset = double.NaN;
		private double _HorizontalViewScrollbarTrackEndInset = double.NaN;
		private bool _HorizontalViewScrollbarShouldAddAutoTrackInsets = true;
		private double _VerticalViewScrollbarStrokeThickness = double.NaN;
		private double _VerticalViewScrollbarMaxOpacity = double.NaN;
		private double _VerticalViewScrollbarCornerRadius = double.NaN;
		private double _VerticalViewScrollbarWidth = double.NaN;
		private double _VerticalViewScrollbarInset = double.NaN;
		private double _VerticalViewScrollbarTrackStartInset = double.NaN;
		private double _VerticalViewScrollbarTrackEndInset = double.NaN;
		private bool _VerticalViewScrollbarShouldAddAutoTrackInsets = true;
		private double _WindowRectMinWidth = double.NaN;
		private double _WindowRectMinHeight = double.NaN;
		private double _WindowSizeMinWidth = double.NaN;
		private double _WindowSizeMinHeight = double.NaN;
		private TimeSpan _TransitionInDuration = TimeSpan.FromSeconds(1);
		private TimeSpan _TransitionOutDuration = TimeSpan.FromSeconds(1);

		#endregion // Backing Fields

		#endregion // Properties

		#region Methods

		#region Internal 

		/// <summary>
		/// Holds the Implementation of the DataSeriesAdapter created in InitializeDataAdapter.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		internal DataAdapters.Implementation.DataSeriesAdapter DataAdapter
        {
			get;
			set;
        }
		#endregion Internal 

		#region Protected
		#region InitializeDataAdapter
		/// <summary>
		/// Initializes the data adapter.
		/// </summary>
		protected virtual void InitializeDataAdapter()
        {
			// Starts empty; RepopulateSeriesFromDataAdapter replaces this list with one marker
			// type per adapter data series.
			this.SuggestedMarkerTypes = new List<MarkerType>();

			// Only the Implementation of the new adapter is kept; the wrapper object itself is not
			// stored.
			this.DataAdapter = new DataAdapters.DataSeriesAdapter().Implementation;

			// Each call builds fresh collections, so any descriptions held before are dropped.
			this._sortDescriptions = new ChartSortDescriptionCollection();
			this._groupSortDescriptions = new ChartSortDescriptionCollection();
			this._groupDescriptions = new ChartSortDescriptionCollection();
			this._summaryDescriptions = new ChartSummaryDescriptionCollection();
			this._filterExpressions = new FilterExpressionCollection();
			this._highlightFilterExpressions = new FilterExpressionCollection();
			// SyncTarget ties each public collection to its adapter collection.
			this.SortDescriptions.SyncTarget = this.DataAdapter.SortDescriptions;
			this.GroupDescriptions.SyncTarget = this.DataAdapter.GroupDescriptions;
			this.FilterExpressions.SyncTarget = this.DataAdapter.FilterExpressions;
			this.HighlightFilterExpressions.SyncTarget = this.DataAdapter.HighlightFilterExpressions;
			this.SummaryDescriptions.SyncTarget = this.DataAdapter.SummaryDescriptions;
			// Group sort descriptions map to the adapter's PostSortDescriptions, not to its
			// SortDescriptions.
			this.GroupSortDescriptions.SyncTarget = this.DataAdapter.PostSortDescriptions;

			this._sortGroupParser = new SortGroupParser();
			this._summaryParser = new SummaryParser();

			// The initial collections are created with ShouldDetachOnTargetChange set.
			this._initialSortDescriptions = new ChartSortDescriptionCollection { ShouldDetachOnTargetChange = true };
			this._initialGroupSortDescriptions = new ChartSortDescriptionCollection { ShouldDetachOnTargetChange = true };
			this._initialGroupDescriptions = new ChartSortDescriptionCollection { ShouldDetachOnTargetChange = true };
			this._initialSummaryDescriptions = new ChartSummaryDescriptionCollection { ShouldDetachOnTargetChange = true };
			this._initialFilterExpressions = new FilterExpressionCollection { ShouldDetachOnTargetChange = true };
			this._initialHighlightFilterExpressions = new FilterExpressionCollection { ShouldDetachOnTargetChange = true };

			// The initial filter collection becomes the adapter's target only when the public
			// collection has no entries. The flag is cleared in both cases.
			if (this._shouldSyncInitialFilterExpressions)
			{
				if (this.FilterExpressions.All.Count == 0)
				{
					this._initialFilterExpressions.SyncTarget = this.DataAdapter.FilterExpressions;
				}

				this._shouldSyncInitialFilterExpressions = false;
			}

			if (this._shouldSyncInitialHighlightFilterExpressions)
			{
				if (this.HighlightFilterExpressions.All.Count == 0)
				{
					this._initialHighlightFilterExpressions.SyncTarget = this.DataAdapter.HighlightFilterExpressions;
				}

				this._shouldSyncInitialHighlightFilterExpressions = false;
			}

			// One flag governs both the initial sort and the initial group sort collections, and
			// each is linked only when its public counterpart is empty.
			if (this._shouldSyncInitialSortDescriptions)
			{
				if (this.SortDescriptions.All.Count == 0)
				{
					this._initialSortDescriptions.SyncTarget = this.DataAdapter.SortDescriptions;
				}
				if (this.GroupSortDescriptions.All.Count == 0)
				{
					this._initialGroupSortDescriptions.SyncTarget = this.DataAdapter.PostSortDescriptions;
				}
				this._shouldSyncInitialSortDescriptions = false;
			}

			if (this._shouldSyncInitialGroupDescriptions)
			{
				if (this.GroupDescriptions.All.Count == 0)
				{
					this._initialGroupDescriptions.SyncTarget = this.DataAdapter.GroupDescriptions;
				}
				this._shouldSyncInitialGroupDescriptions = false;
			}

			if (this._shouldSyncInitialSummaryDescriptions)
			{
				if (this.SummaryDescriptions.All.Count == 0)
				{
					this._initialSummaryDescriptions.SyncTarget = this.DataAdapter.SummaryDescriptions;
				}
				this._shouldSyncInitialSummaryDescriptions = false;
			}

			// The adapter keeps its own property lists unless these are non-null.
			if (this.IncludedProperties != null)
				this.DataAdapter.IncludedProperties = this.IncludedProperties;

			if (this.ExcludedProperties != null)
				this.DataAdapter.ExcludedProperties = this.ExcludedProperties;

			// ToArray takes a copy, so later changes to SupportedDataSeries reach the adapter only
			// on another initialization.
			this.DataAdapter.SupportedSeriesTypes = this.SupportedDataSeries.ToArray();
			// The rules are cleared first, so the adapter ends up with exactly the current
			// SupportedDataRules.
			this.DataAdapter.Rules.Clear();
			foreach (IDataSeriesAdapterRule rule in this.SupportedDataRules)
			{
				this.DataAdapter.Rules.Add(rule);
			}

			// Any change to the adapter's DataSeries collection is routed to OnDataSeriesChanged.
			this.DataAdapter.DataSeries.CollectionChanged += this.OnDataSeriesChanged;
		}

        #region Suggested Marker Types
        /// <summary>
        /// Retrieve a collection of all of the suggested marker types
        /// </summary>
        protected List<MarkerType> SuggestedMarkerTypes { get; set; }

        #endregion // Suggested Marker Types
        #endregion // InitializeDataAdapter

        #region IsSupported
        /// <summary>
        /// Returns if a data series type can be supported given the chart state.
        /// </summary>
        /// <returns>Indicates if the series type should be supported.</returns>
        protected virtual bool IsSupported(DataSeriesType seriesType)
        {
            // AdaptiveScatter is rejected even when SupportedDataSeries lists it.
            return seriesType != DataSeriesType.AdaptiveScatter && this.SupportedDataSeries.Contains(seriesType);
        }
		#endregion //IsSupported

		#region FeatureBridge

		#region NotifyResized
		/// <summary>
		/// Notifies the chart that it has been resized.
		/// </summary>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
        [DontObfuscate]
		public virtual void NotifyResized()
		{
		}
		#endregion //NotifyResized

		#endregion // FeatureBridge

		public void NotifyVisualPropertiesChanged()
		{
			// Forwards to every series on the chart, annotation layers included; without a chart
			// it does nothing.
			this.OnDataChart(d =>
			{
				for (int i = 0; i < d.Series.Count; i++)
					d.Series[i].NotifyVisualPropertiesChanged();
			});
		}

		#region Flush

		/// <summary>
		/// Waits for all pending asynchronous rendering or animation operations to complete before continuing.
		/// </summary>
		/// <remarks>
		/// Calling this method is expensive and should be used tactically.
		/// </remarks>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void Flush()
		{
			var dataChart = this.DataChart;

			if (dataChart == null)
				return;

			// A pending repopulation is done synchronously first, so the flush also covers the
			// newly built series.
			if (this.IsRepopulatingSeries)
				RepopulateSeriesFromDataAdapter();

			dataChart.Flush();
		}

		#endregion // Flush

		#region Hide ToolTip

		/// <summary>
		/// Causes any active tooltips to disappear.
		/// </summary>
		public void HideToolTip()
		{
			var dataChart = this.DataChart;

			if (dataChart == null)
				return;

			dataChart.HideToolTip();
		}

		#endregion // Hide ToolTip

		#endregion

		#endregion // Methods

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// With no subscribers nothing is raised.
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#region Utility Methods
		protected virtual void ForAllSeries(Action<Series> action)
		{
			// Adapts the action into the indexed overload and drops the index.
			this.ForAllSeries((series, index) => action(series));
        }

        protected virtual void ForAllSeries(Action<Series, int> action)
        {
			var dataChart = this.DataChart;

			if (dataChart == null)
				return;

			// The index is the series' position in DataChart.Series.
			for (int i = 0; i < dataChart.Series.Count; i++)
				action(dataChart.Series[i], i);
        }

        protected virtual void ForEachDataSeries(Action<Series> action)
		{
			this.ForEachDataSeries((series, index) => action(series));
		}

		protected virtual void ForEachDataSeries(Action<Series, int> action)
		{
			var dataChart = this.DataChart;

			if (dataChart == null)
				return;

			for (int i = 0; i < dataChart.Series.Count; i++)
			{
				var series = dataChart.Series[i];
				// Annotation layers and hover layers are skipped, but the index stays the position
				// in the full list. For example, the list [line, crosshair layer, bar] calls the
				// action with indices 0 and 2.
				if (series.IsAnnotationLayer == false && series.IsAnnotationHoverLayer == false)
					action(series, i);
			}
        }

		protected virtual void ForEachAnnotationLayer(Action<Series> action)
		{
			this.ForEachAnnotationLayer((series, index) => action(series));
		}

		protected virtual void ForEachAnnotationLayer(Action<Series, int> action)
		{
			var dataChart = this.DataChart;

			if (dataChart == null)
				return;

			for (int i = 0; i < dataChart.Series.Count; i++)
			{
				var series = dataChart.Series[i];
				// Only IsAnnotationLayer is tested, so a hover layer is included only when it also
				// reports IsAnnotationLayer.
				if (series.IsAnnotationLayer == true)
					action(series, i);
			}
		}
		#endregion // Utility Methods

		#region Animations
		public virtual void ReplayTransitionIn()
		{
			// Replays on every series, annotation layers included.
			this.ForAllSeries((series) =>
			{
				series.ReplayTransitionIn();
			});
		}

		#endregion // Animations

		#region Sync Target

		protected virtual void OnDataChart(Action<XamDataChart> action)
		{
			// The shorter overloads pass subCharts true and propertyName null. This base version
			// ignores both and runs the action once on DataChart when it is set.
			OnDataChart(action, true);
		}
		protected virtual void OnDataChart(Action<XamDataChart> action, bool subCharts)
		{
			OnDataChart(action, subCharts, null);
		}
		protected virtual void OnDataChart(Action<XamDataChart> action, bool subCharts, string propertyName)
		{
			var dataChart = this.DataChart;

			if (dataChart == null)
				return;

			action(dataChart);
		}
		#endregion // Sync Target


		#region Render Series

		protected virtual bool IsValid(DataSeries ds)
        {
            // A data series is valid only when IsSupported accepts its suggested type and its Data
            // is non-null.
            if (!this.IsSupported(ds.SuggestedSeries))
                return false;

            if (ds.Data == null)
                return false;

            return true;
        }

        protected virtual bool IsChartReady()
        {
            if (this.DataChart == null)
                return false;

            return true;
        }

        protected virtual String GetSeriesName(DataSeries ds)
        {
            // For example, with 3 series already on the chart and a suggested type of Line, the
            // name is series_4_Line.
            return "series_" + (DataChart.Series.Count + 1) + "_" + ds.SuggestedSeries.ToString();
        }

        protected virtual String GetSeriesTitle(DataSeries ds, DataSeriesType resolvedSeries)
        {
            if (this.IsDisplayingMockData && this.ShouldUseSkeletonStyleForMockData)
            {
                // Constructing a "fake" looking title string to somewhat mimic real label length and styling.
                var title = "";
                // NextDouble times 4 lies in [0, 4) and rounds to 0 through 4, so a skeleton title
                // has 5 to 9 block characters.
                var characterCount = 5 + Math.Round(_rand.NextDouble() * 4);
                for (int i = 0; i < characterCount; i++)
                {
                    title += "█";
                }
                return title;
            }
            if (String.IsNullOrEmpty(ds.Title))
            {
                // For example, resolved type Column with 2 existing series gives Column3.
                return resolvedSeries.ToString() + (DataChart.Series.Count + 1).ToString(); //default title
            }
            return ds.Title;
        }

        protected internal virtual String GetChartTypeName()
        {
            // The base returns an empty name.
            return String.Empty;
        }

		/// <summary>
		/// Repopulates series based on what the DataAdapter provides.
		/// </summary>
		protected virtual void RepopulateSeriesFromDataAdapter()
		{
			var dataChart = this.DataChart;

			if (dataChart == null)
				return;

			// The pending flag is cleared before the work, so Flush does not trigger this again.
			this.IsRepopulatingSeries = false;

			// The chart is reset even when ActualItemsSource turns out to be null, which leaves it
			// empty.
			this.ResetChart();

			if (this.ActualItemsSource == null)
				return;

			var markerTypes = new List<MarkerType>();
			// Marker types are collected for every adapter series, invalid ones too, so positions
			// in SuggestedMarkerTypes match the adapter's DataSeries order.
			foreach (DataSeries ds in this.DataAdapter.DataSeries)
			{
				markerTypes.Add(GetMarkerType(ds.SuggestedMarker));
			}

			this.SuggestedMarkerTypes = markerTypes;
			// The index counts only valid series, and a preset non-negative Index is kept. For
			// example, if A is invalid, B is valid, and C is valid with Index 5, then B gets 0, C
			// keeps 5, and the counter ends at 2.
			int index = 0;
			foreach (DataSeries ds in this.DataAdapter.DataSeries)
			{

				if (IsValid(ds))
				{
					if (ds.Index < 0)
						ds.Index = index;

					// The axes for a series are built before the series itself.
					this.RepopulateAxisBasedOn(ds);
					RepopulateSeriesBasedOn(ds);
					++index;
				}
			}

			// Annotation layers are added after all data series, so they sit at the end of
			// DataChart.Series.
			this.UpdateAnnotationLayers();

			// InitializeSeries runs on every series, including the annotation layers just
			// appended.
			this.ForAllSeries(this.InitializeSeries);
        }

		protected Series GetSeriesFromExternalChart(DataSeriesType seriesType_)
		{
            // Always returns null here.
            return null;
		}
		#endregion // RepopulateSeries
		#region Annotation Layers

		private Series CreateCalloutLayer()
        {
            return new CalloutLayer();
        }

		private Series CreateCrosshairLayer()
		{
			return new CrosshairLayer();
		}

		private Series CreateFinalValueLayer()
        {
            return new FinalValueLayer();
        }

		private Series CreateItemToolTipLayer()
		{
			return new ItemToolTipLayer();
		}

		private Series CreateCategoryToolTipLayer()
		{
			return new CategoryToolTipLayer();
		}

		private Series CreateDataToolTipLayer()
		{
			return new DataToolTipLayer();
		}

		private Series CreateValueLayer()
		{
			return new ValueLayer();
		}

		protected IAnnotationLayerProxy AnnotationLayerProxy
		{
			get
			{
				// The proxy is created on first access and reused afterwards.
				if (_annotationLayerProxy == null)
				{
					_annotationLayerProxy = new AnnotationLayerProxy();
				}

				return _annotationLayerProxy;
			}
		}

		#region HasAnnotationLayerProxy

		private bool HasAnnotationLayerProxy
		{
			get
			{
				// Always true, so IsAnnotationLayer always defers to the proxy's type match.
				return true;
			}
		}

		#endregion //HasAnnotationLayerProxy

		/// <summary>
		/// Indicates if the series is an annotation layer.
		/// </summary>
		private bool IsAnnotationLayer(Series series)
		{
			if (!this.HasAnnotationLayerProxy)
            {
				return false;
			}

			return this.AnnotationLayerProxy.MatchesType(series);
		}

		private void UpdateAnnotationLayers()
		{
			// Whatever layer list GetAnnotationLayers returns is appended in order, and a null
			// result adds nothing.
			var layerSeries =  this.GetAnnotationLayers("", true);
			if (layerSeries != null)
			{
				for (var i = 0; i < layerSeries.Count; i++)
				{
					this.DataChart.Series.Add(layerSeries[i]);
				}
			}
        }

		#endregion // Annotation Layers

		#region CrosshairLine
		/// <summary>
		/// Determines whether there should be a visible horizontal crosshair line.
		/// </summary>
		/// <returns>true if the horizontal crosshair line is visible.</returns>
		protected virtual bool IsCrosshairHorizontalLineVisible()
		{
			// Default shows the horizontal line, just as Both does.
			return this.CrosshairsDisplayMode == CrosshairsDisplayMode.Default ||
				   this.CrosshairsDisplayMode == CrosshairsDisplayMode.Both ||
				   this.CrosshairsDisplayMode == CrosshairsDisplayMode.Horizontal;
		}

		/// <summary>
		/// Determines whether there should be a visible vertical crosshair line.
		/// </summary>
		/// <returns>true if the vertical crosshair line is visible.</returns>
		protected virtual bool IsCrosshairVerticalLineVisible()
		{
			// Default shows the vertical line too, so Default and Both give the same pair of
			// lines.
			return this.CrosshairsDisplayMode == CrosshairsDisplayMode.Default ||
				   this.CrosshairsDisplayMode == CrosshairsDisplayMode.Both ||
				   this.CrosshairsDisplayMode == CrosshairsDisplayMode.Vertical;
		}

		/// <summary>
		/// Returns whether the tooltip type is for automatic callouts.
		/// </summary>
		protected virtual bool IsAutoCalloutMode
		{
			get
			{
				// Simply mirrors AutoCalloutsVisible.
				return this.AutoCalloutsVisible;
			}
		}

		#endregion
	}
}
