/*
 * Builds a category chart that turns the data adapter's series into horizontal category series
 * drawn on one shared CategoryXAxis and one shared NumericYAxis. Most chart-level settings live in
 * backing fields whose setters call OnPropertyUpdated only when the value changes. The override at
 * the end then pushes the new value to the axes, to the series already on the XamDataChart, or to
 * the XamDataChart itself. When series are rebuilt, GetSeriesType and CreateSeries pick the series
 * class from ChartType or from the data's suggestion, and InitializeSeries copies the per-series
 * settings onto each one. RepopulateSeriesFromDataAdapter then labels the x axis and binds it to
 * the first series' items, and the two axis handlers re-raise actual-range changes as chart-level
 * property changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Charts.DataAdapters;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Infragistics Wpf Category Chart.
    /// </summary>
    [WidgetElement()]
    [XamWidget("CategoryChartView")]
    [WpfWidget("XamCategoryChart")]
    [UwpWidget("XamCategoryChart")]
    [WFWidget("UltraCategoryChart", IsLicensed=true )]
    [XamWrapperWidget("XamCategoryChart")]
    [XamWrapper()]
    [WidgetDependencyProperty()]
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [TSImportModule("igniteui-core/Brush", "Brush")]
internal class CategoryChart : XYChart
    {
                /// <summary>
                /// Each ...PropertyName constant is used twice: a setter passes it to
                /// OnPropertyUpdated, and the switch at the end of the class matches it as a case
                /// label. The two uses must stay identical. If they differ, the new value is stored
                /// in the field but is never pushed to the axes, series or data chart.
                /// </summary>
                private const string ChartTypePropertyName = "ChartType";

        // CategoryChartType
        private CategoryChartType _ChartType = CategoryChartType.Auto;

        /// <summary>
        /// ChartType starts at Auto. With Auto, GetSeriesType and SeriesFromChartType take the
        /// series type from each data series' SuggestedSeries instead of forcing one type.
        /// </summary>
        private const string MarkerCollisionAvoidancePropertyName = "MarkerCollisionAvoidance";
        /// <summary>
        /// Starts at Omit, as the property's WidgetDefaultString("omit") states. InitializeSeries
        /// and ApplyMarkers copy it onto each new category series. The matching OnPropertyUpdated
        /// case writes it onto the series that already exist.
        /// </summary>
        private CategorySeriesMarkerCollisionAvoidance _MarkerCollisionAvoidance = CategorySeriesMarkerCollisionAvoidance.Omit;

        private const string IsSplineShapePartOfRangePropertyName = "IsSplineShapePartOfRange";
        /// <summary>
        /// Only series whose IsSpline is true receive this value, through SetSplinePartOfRange.
        /// That happens both when a series is initialized and when the property changes later.
        /// </summary>
        private bool _IsSplineShapePartOfRange;

        private const string IsTransitionInEnabledPropertyName = "IsTransitionInEnabled";
        /// <summary>
        /// Starts enabled, matching WidgetDefaultBoolean(true) on the property. If the initializer
        /// and that attribute disagree, the declared default no longer describes the real starting
        /// state.
        /// </summary>
        private bool _IsTransitionInEnabled = true;

        private const string TransitionInModePropertyName = "TransitionInMode";
        private CategoryTransitionInMode _TransitionInMode;

        private const string TransitionInSpeedTypePropertyName = "TransitionInSpeedType";
        private TransitionInSpeedType _TransitionInSpeedType;

        private const string XAxisIntervalPropertyName = "XAxisInterval";
        /// <summary>
        /// Starts at zero. A change is written to XAxis.Interval by the XAxisIntervalPropertyName
        /// case in OnPropertyUpdated.
        /// </summary>
        private double _XAxisInterval;

        private const string XAxisMinorIntervalPropertyName = "XAxisMinorInterval";
        private double _XAxisMinorInterval;

        private const string XAxisGapPropertyName = "XAxisGap";
        private double _XAxisGap;

        private const string XAxisMinimumGapSizePropertyName = "XAxisMinimumGapSize";
        private double _XAxisMinimumGapSize;

        private const string XAxisMaximumGapPropertyName = "XAxisMaximumGap";
        /// <summary>
        /// Starts at 1, the same number given to WidgetDefaultNumber(1) on the XAxisMaximumGap
        /// property. A change is copied to XAxis.MaximumGap.
        /// </summary>
        private double _XAxisMaximumGap = 1;

        private const string XAxisOverlapPropertyName = "XAxisOverlap";
        private double _XAxisOverlap;

        private const string YAxisIntervalPropertyName = "YAxisInterval";
        /// <summary>
        /// Starts at NaN, as WidgetDefaultNumber(Double.NaN) on the property states. In C#, NaN !=
        /// NaN is true. So assigning NaN again while the field already holds NaN still passes the
        /// setter's change test and calls OnPropertyUpdated once more.
        /// </summary>
        private double _YAxisInterval = Double.NaN;

                /// <summary>
                /// Protected rather than private, so derived classes can refer to the same name.
                /// The OnPropertyUpdated case for it forwards the new mode to the data chart
                /// through OnDataChart.
                /// </summary>
                protected const string AutoMarginAndAngleUpdateModePropertyName = "AutoMarginAndAngleUpdateMode";

        // AutoMarginsAndAngleUpdateMode
        private AutoMarginsAndAngleUpdateMode _AutoMarginAndAngleUpdateMode = AutoMarginsAndAngleUpdateMode.SizeChanging;

                /// <summary>
                /// The backing flag starts true. InitializeChart copies it onto a new data chart.
                /// RepopulateSeriesFromDataAdapter also reads it to decide whether to ask the data
                /// chart to recalculate its margin auto-expansion after series are rebuilt.
                /// </summary>
                protected const string ShouldAutoExpandMarginForInitialLabelsPropertyName = "ShouldAutoExpandMarginForInitialLabels";

        // bool
        private bool _ShouldAutoExpandMarginForInitialLabels = true;

                /// <summary>
                /// The backing flag starts true and reaches the data chart in two ways:
                /// InitializeChart copies it to a new chart, and the OnPropertyUpdated case copies
                /// each later change.
                /// </summary>
                protected const string ShouldConsiderAutoRotationForInitialLabelsPropertyName = "ShouldConsiderAutoRotationForInitialLabels";

        // bool
        private bool _ShouldConsiderAutoRotationForInitialLabels = true;

                /// <summary>
                /// The backing value starts at 2 passed through DeviceUtils.ToPixelUnits, while the
                /// property's WidgetDefaultNumber attribute states a plain 2. InitializeChart and
                /// the OnPropertyUpdated case both copy it to the data chart.
                /// </summary>
                protected const string AutoExpandMarginExtraPaddingPropertyName = "AutoExpandMarginExtraPadding";

        // Double
        private double _AutoExpandMarginExtraPadding = DeviceUtils.ToPixelUnits(2);

                /// <summary>
                /// The backing value starts at 60 passed through DeviceUtils.ToPixelUnits, and the
                /// property's attribute states a plain 60. It is copied to the data chart the same
                /// way as the extra padding.
                /// </summary>
                protected const string AutoExpandMarginMaximumValuePropertyName = "AutoExpandMarginMaximumValue";

        // Double
        private double _AutoExpandMarginMaximumValue = DeviceUtils.ToPixelUnits(60);

        private const string YAxisFavorLabellingScaleEndPropertyName = "YAxisFavorLabellingScaleEnd";
        /// <summary>
        /// Starts true. InitializeYAxis copies it onto the NumericYAxis, and the OnPropertyUpdated
        /// case copies it again on change.
        /// </summary>
        private bool _YAxisFavorLabellingScaleEnd = true;

        private const string XAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName = "XAxisEnhancedIntervalPreferMoreCategoryLabels";
        /// <summary>
        /// Starts true, while the y axis counterpart below starts false. Each axis receives its own
        /// flag in InitializeXAxis or InitializeYAxis and again through the OnXAxis or OnYAxis
        /// case.
        /// </summary>
        private bool _XAxisEnhancedIntervalPreferMoreCategoryLabels = true;

        private const string YAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName = "YAxisEnhancedIntervalPreferMoreCategoryLabels";
        private bool _YAxisEnhancedIntervalPreferMoreCategoryLabels;

        private const string YAxisAutoRangeBufferModePropertyName = "YAxisAutoRangeBufferMode";
        /// <summary>
        /// Holds the enum's default value until set. Only the OnPropertyUpdated case copies it, to
        /// YAxis.AutoRangeBufferMode.
        /// </summary>
        private AxisRangeBufferMode _YAxisAutoRangeBufferMode;

        private const string YAxisIsLogarithmicPropertyName = "YAxisIsLogarithmic";
        /// <summary>
        /// Starts false. ResetAxes copies it back onto the y axis, which undoes the logarithmic
        /// switch that RepopulateAxisBasedOn turns on for data suggesting a logarithmic axis.
        /// </summary>
        private bool _YAxisIsLogarithmic;

        private const string YAxisLogarithmBasePropertyName = "YAxisLogarithmBase";
        /// <summary>
        /// Starts at 10. ResetAxes and the OnPropertyUpdated case both write it to
        /// YAxis.LogarithmBase.
        /// </summary>
        private int _YAxisLogarithmBase = 10;

        private const string YAxisMinimumValuePropertyName = "YAxisMinimumValue";
        /// <summary>
        /// NaN at start for both the minimum and maximum below. Each change is copied straight to
        /// the matching YAxis property by OnPropertyUpdated.
        /// </summary>
        private double _YAxisMinimumValue = Double.NaN;

        private const string YAxisMaximumValuePropertyName = "YAxisMaximumValue";
        private double _YAxisMaximumValue = Double.NaN;

        private const string YAxisMinorIntervalPropertyName = "YAxisMinorInterval";
        private double _YAxisMinorInterval;

        private const string NegativeBrushesPropertyName = "NegativeBrushes";

        /// <summary>
        /// Null until assigned. InitializeSeries and the NegativeBrushes/NegativeOutlines case of
        /// OnPropertyUpdated pick an entry from it for each series by index, through
        /// ArrayUtil.GetModulus.
        /// </summary>
        private Infragistics.BrushCollection _NegativeBrushes;

        private const string NegativeOutlinesPropertyName = "NegativeOutlines";

        /// <summary>
        /// Paired with NegativeBrushes. Both collections are always read together, so a change to
        /// either one reapplies both to every series that supports negative colors.
        /// </summary>
        private Infragistics.BrushCollection _NegativeOutlines;

        private const string YAxisAbbreviateLargeNumbersPropertyName = "YAxisAbbreviateLargeNumbers";
        /// <summary>
        /// Starts true. It reaches the NumericYAxis in InitializeYAxis and through OnYAxis when it
        /// changes.
        /// </summary>
        private bool _YAxisAbbreviateLargeNumbers = true;

        private const string XAxisZoomMaximumCategoryRangePropertyName = "XAxisZoomMaximumCategoryRange";
        /// <summary>
        /// Starts at 3, matching WidgetDefaultNumber(3). InitializeXAxis copies it onto the
        /// CategoryXAxis, and the OnPropertyUpdated case copies each change.
        /// </summary>
        private double _XAxisZoomMaximumCategoryRange = 3;

        private const string XAxisZoomMaximumItemSpanPropertyName = "XAxisZoomMaximumItemSpan";
        /// <summary>
        /// This and the zoom fields that follow start at NaN. InitializeXAxis copies all of them
        /// onto the CategoryXAxis, and each one also has its own case in OnPropertyUpdated.
        /// </summary>
        private double _XAxisZoomMaximumItemSpan = Double.NaN;

        private const string XAxisZoomToCategoryRangePropertyName = "XAxisZoomToCategoryRange";
        private double _XAxisZoomToCategoryRange = Double.NaN;

        private const string XAxisZoomToCategoryStartPropertyName = "XAxisZoomToCategoryStart";
        private double _XAxisZoomToCategoryStart = Double.NaN;

        private const string XAxisZoomToItemSpanPropertyName = "XAxisZoomToItemSpan";
        private double _XAxisZoomToItemSpan = Double.NaN;

                protected const string IsCategoryHighlightingEnabledPropertyName = "IsCategoryHighlightingEnabled";

        // bool
        private bool _IsCategoryHighlightingEnabled;

                protected const string IsItemHighlightingEnabledPropertyName = "IsItemHighlightingEnabled";

        // bool
        private bool _IsItemHighlightingEnabled;

        /// <summary>
        /// Cache for ResolveMockData. The generator runs on the first call only, and later calls
        /// return the same enumerable.
        /// </summary>
        private System.Collections.IEnumerable _mockData;

        internal override XamDomainChart CreateExternalObject()
        {
            // The view is built over this chart instance. It is then told once about a property
            // change before it is returned, so it can take in values set during construction.
            XamCategoryChart view = new XamCategoryChart(this);
            // DependencyProperty values are set after constructor goes off
            view.OnImplementation_PropertyChanged(string.Empty);
            return view;
        }
    
        /// <inheritdoc />
        protected override void InitializeChart(XamDataChart dataChart)
        {
            base.InitializeChart(dataChart);
            // base.InitializeChart runs first. The lines below then copy this chart's animation
            // and margin settings onto the new data chart, so it starts with the current values.
            // Later changes reach it only through the OnDataChart cases in OnPropertyUpdated.
            dataChart.AnimateSeriesWhenAxisRangeChanges = AnimateSeriesWhenAxisRangeChanges;
            dataChart.ShouldAutoExpandMarginForInitialLabels = ShouldAutoExpandMarginForInitialLabels;
            dataChart.ShouldConsiderAutoRotationForInitialLabels = ShouldConsiderAutoRotationForInitialLabels;
            dataChart.AutoExpandMarginExtraPadding = AutoExpandMarginExtraPadding;
            dataChart.AutoExpandMarginMaximumValue = AutoExpandMarginMaximumValue;
            dataChart.AutoMarginAndAngleUpdateMode = AutoMarginAndAngleUpdateMode;
        }

        
        /// <inheritdoc />
        protected override void InitializeSeries(Series series, int index)
        {
            // Base initialization runs for every series. The rest applies only to
            // HorizontalAnchoredCategorySeries, so a series of any other type returns right after
            // base.
            base.InitializeSeries(series, index);
            var categorySeries = series as HorizontalAnchoredCategorySeries;
            if (categorySeries == null)
            {
                return;
            }

            // These are the same per-series settings that OnPropertyUpdated pushes to series that
            // already exist. A setting added here usually needs a matching case there, or later
            // changes will not reach live series.
            categorySeries.MarkerCollisionAvoidance = this.MarkerCollisionAvoidance;
            // Only spline series take the part-of-range flag. Calling SetSplinePartOfRange on
            // other series is avoided by this check here and by the same check in
            // OnPropertyUpdated.
            if (categorySeries.IsSpline)
            {
                categorySeries.SetSplinePartOfRange(this.IsSplineShapePartOfRange);
            }
            categorySeries.IsTransitionInEnabled = this.IsTransitionInEnabled;
            categorySeries.TransitionInMode = this.TransitionInMode;
            categorySeries.TransitionInSpeedType = this.TransitionInSpeedType;
            // The trend-line brush, and the negative brushes below, are chosen from the chart's
            // collections by the series index through ArrayUtil.GetModulus. The index is the one
            // base passes in for this series.
            categorySeries.TrendLineBrush = (Brush)Infragistics.ArrayUtil.GetModulus(this.TrendLineBrushes, index);
            categorySeries.TrendLineType = this.TrendLineType;
            categorySeries.TrendLineThickness = this.TrendLineThickness;
            // ResolveMarkerType gets both the series and its index. ApplyMarkers repeats this step
            // and the collision-avoidance copy when only the markers need refreshing.
            categorySeries.MarkerType = ResolveMarkerType(series, index);
            // Series that report IsNegativeColorSupported as false skip SetNegativeColors. The
            // same guard appears in the NegativeBrushes/NegativeOutlines case of
            // OnPropertyUpdated.
            if (series.IsNegativeColorSupported)
            {
                series.SetNegativeColors(
                    (Brush)Infragistics.ArrayUtil.GetModulus(this.NegativeBrushes, index),
                    (Brush)Infragistics.ArrayUtil.GetModulus(this.NegativeOutlines, index));
            }
        }

        /// <summary>
        /// Factory for the single CategoryXAxis that CreateAxes stores in XAxis. CreateSeries
        /// assigns that instance to every series it makes.
        /// </summary>
        private CategoryXAxis CreateXAxis()
        {
            return new CategoryXAxis();
        }

        /// <summary>
        /// Factory for the single NumericYAxis stored in YAxis. The casts in InitializeYAxis and
        /// the OnYAxis cases rely on it being that type.
        /// </summary>
        private NumericYAxis CreateYAxis()
        {
            return new NumericYAxis();
        }

        /// <inheritdoc />
        protected override void CreateAxes()
        {
            // Each handler is attached right after its axis is created. The handlers re-raise the
            // axis's actual-range notifications as XAxisActual* and YAxisActual* changes on this
            // chart.
            XAxis = CreateXAxis();
            // The fixed names "xAxis" and "yAxis" are given to the two axes here.
            XAxis.Name = "xAxis";
            XAxis.PropertyChanged += HandleXAxisPropertyChanged;
            YAxis = CreateYAxis();
            YAxis.Name = "yAxis";
            YAxis.PropertyChanged += HandleYAxisPropertyChanged;
            // A missing AxisLabelSettings is replaced with a new, empty one. An existing one is
            // left in place.
            if (XAxis.LabelSettings == null)
            {
                XAxis.LabelSettings = new AxisLabelSettings();
            }

            if (YAxis.LabelSettings == null)
            {
                YAxis.LabelSettings = new AxisLabelSettings();
            }
        }

        /// <inheritdoc />
        protected override void InitializeYAxis(Axis yAxis)
        {
            // The casts below require the axis passed in to be a NumericYAxis; any other type
            // throws InvalidCastException. CreateYAxis produces that type for YAxis.
            base.InitializeYAxis(yAxis);
            ((NumericYAxis)yAxis).AbbreviateLargeNumbers = this.YAxisAbbreviateLargeNumbers;
            ((NumericYAxis)yAxis).FavorLabellingScaleEnd = this.YAxisFavorLabellingScaleEnd;
            yAxis.EnhancedIntervalPreferMoreCategoryLabels = this.YAxisEnhancedIntervalPreferMoreCategoryLabels;
        }

        /// <inheritdoc />
        protected override void InitializeXAxis(Axis xAxis)
        {
            // As with the y axis, the casts require a CategoryXAxis. The five zoom settings are
            // copied here so a newly initialized axis matches the chart's current zoom values.
            base.InitializeXAxis(xAxis);
            xAxis.EnhancedIntervalPreferMoreCategoryLabels = this.XAxisEnhancedIntervalPreferMoreCategoryLabels;
            ((CategoryXAxis)xAxis).ZoomMaximumCategoryRange = this.XAxisZoomMaximumCategoryRange;
            ((CategoryXAxis)xAxis).ZoomToCategoryRange = this.XAxisZoomToCategoryRange;
            ((CategoryXAxis)xAxis).ZoomToCategoryStart = this.XAxisZoomToCategoryStart;
            ((CategoryXAxis)xAxis).ZoomMaximumItemSpan = this.XAxisZoomMaximumItemSpan;
            ((CategoryXAxis)xAxis).ZoomToItemSpan = this.XAxisZoomToItemSpan;
        }

        /// <inheritdoc />
        public override Infragistics.Controls.Charts.DomainType DomainType { get { return Infragistics.Controls.Charts.DomainType.Category; } }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.ChartType"/> property.
        /// </summary>
        public CategoryChartType ChartType
        {
            get
            {
                return _ChartType;
            }
            set
            {
                // The change test comes before the assignment, so OnPropertyUpdated receives the
                // previous type. Its ChartType case calls RepopulateSeriesFromDataAdapter, which
                // rebuilds every series with the new type.
                if (value != _ChartType)
                {
                    var oldValue = this.ChartType;
                    _ChartType = value;
                    OnPropertyUpdated(ChartTypePropertyName, oldValue, this.ChartType);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.MarkerCollisionAvoidance"/> property.
        /// </summary>
        [WidgetDefaultString("omit")]
        public CategorySeriesMarkerCollisionAvoidance MarkerCollisionAvoidance
        {
            get
            {
                return _MarkerCollisionAvoidance;
            }
            set
            {
                // The same steps as every other setter in this class: read the old value, do
                // nothing if it is equal, otherwise store the new value and report both values to
                // OnPropertyUpdated.
                var oldValue = this.MarkerCollisionAvoidance;
                if (value != oldValue)
                {
                    _MarkerCollisionAvoidance = value;
                    OnPropertyUpdated(MarkerCollisionAvoidancePropertyName, oldValue, this.MarkerCollisionAvoidance);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.IsSplineShapePartOfRange"/> property.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return _IsSplineShapePartOfRange;
            }
            set
            {
                // An unchanged value returns without notifying. So reassigning the current flag
                // does not call SetSplinePartOfRange again on the spline series.
                var oldValue = this.IsSplineShapePartOfRange;
                if (value != oldValue)
                {
                    _IsSplineShapePartOfRange = value;
                    OnPropertyUpdated(IsSplineShapePartOfRangePropertyName, oldValue, this.IsSplineShapePartOfRange);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.IsTransitionInEnabled"/> property.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _IsTransitionInEnabled;
            }
            set
            {
                var oldValue = this.IsTransitionInEnabled;
                if (value != oldValue)
                {
                    _IsTransitionInEnabled = value;
                    OnPropertyUpdated(IsTransitionInEnabledPropertyName, oldValue, this.IsTransitionInEnabled);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.TransitionInMode"/> property.
        /// </summary>
        [WidgetDefaultString("auto")]
        public CategoryTransitionInMode TransitionInMode
        {
            get
            {
                return _TransitionInMode;
            }
            set
            {
                var oldValue = this.TransitionInMode;
                if (value != oldValue)
                {
                    _TransitionInMode = value;
                    OnPropertyUpdated(TransitionInModePropertyName, oldValue, this.TransitionInMode);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.TransitionInSpeedType"/> property.
        /// </summary>
        [WidgetDefaultString("auto")]
        public TransitionInSpeedType TransitionInSpeedType
        {
            get
            {
                return _TransitionInSpeedType;
            }
            set
            {
                var oldValue = this.TransitionInSpeedType;
                if (value != oldValue)
                {
                    _TransitionInSpeedType = value;
                    OnPropertyUpdated(TransitionInSpeedTypePropertyName, oldValue, this.TransitionInSpeedType);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisInterval"/> property.
        /// </summary>
        public double XAxisInterval
        {
            get
            {
                return _XAxisInterval;
            }
            set
            {
                // For double properties, an equal number is a no-op. NaN is the exception, because
                // NaN compares unequal even to itself.
                var oldValue = this.XAxisInterval;
                if (value != oldValue)
                {
                    _XAxisInterval = value;
                    OnPropertyUpdated(XAxisIntervalPropertyName, oldValue, this.XAxisInterval);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisMinorInterval"/> property.
        /// </summary>
        public double XAxisMinorInterval
        {
            get
            {
                return _XAxisMinorInterval;
            }
            set
            {
                var oldValue = this.XAxisMinorInterval;
                if (value != oldValue)
                {
                    _XAxisMinorInterval = value;
                    OnPropertyUpdated(XAxisMinorIntervalPropertyName, oldValue, this.XAxisMinorInterval);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisGap"/> property.
        /// </summary>
        public double XAxisGap
        {
            get
            {
                return _XAxisGap;
            }
            set
            {
                var oldValue = this.XAxisGap;
                if (value != oldValue)
                {
                    _XAxisGap = value;
                    OnPropertyUpdated(XAxisGapPropertyName, oldValue, this.XAxisGap);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisMinimumGapSize"/> property.
        /// </summary>
        [WidgetDefaultNumber(0)]
        [TreatAsDP()]
        public double XAxisMinimumGapSize
        {
            get
            {
                return _XAxisMinimumGapSize;
            }
            set
            {
                var oldValue = this.XAxisMinimumGapSize;
                if (value != oldValue)
                {
                    _XAxisMinimumGapSize = value;
                    OnPropertyUpdated(XAxisMinimumGapSizePropertyName, oldValue, this.XAxisMinimumGapSize);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisMaximumGap"/> property.
        /// </summary>
        [WidgetDefaultNumber(1)]
        public double XAxisMaximumGap
        {
            get
            {
                return _XAxisMaximumGap;
            }
            set
            {
                var oldValue = this.XAxisMaximumGap;
                if (value != oldValue)
                {
                    _XAxisMaximumGap = value;
                    OnPropertyUpdated(XAxisMaximumGapPropertyName, oldValue, this.XAxisMaximumGap);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisOverlap"/> property.
        /// </summary>
        public double XAxisOverlap
        {
            get
            {
                return _XAxisOverlap;
            }
            set
            {
                var oldValue = this.XAxisOverlap;
                if (value != oldValue)
                {
                    _XAxisOverlap = value;
                    OnPropertyUpdated(XAxisOverlapPropertyName, oldValue, this.XAxisOverlap);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisInterval"/> property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double YAxisInterval
        {
            get
            {
                return _YAxisInterval;
            }
            set
            {
                // Example: YAxisInterval holds NaN and NaN is assigned again. NaN != NaN is true,
                // so the field is rewritten and YAxis.Interval is set again through
                // OnPropertyUpdated.
                var oldValue = this.YAxisInterval;
                if (value != oldValue)
                {
                    _YAxisInterval = value;
                    OnPropertyUpdated(YAxisIntervalPropertyName, oldValue, this.YAxisInterval);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.AutoMarginAndAngleUpdateMode"/> property.
        /// </summary>
        [WidgetDefaultString("sizeChanging")]
                public AutoMarginsAndAngleUpdateMode AutoMarginAndAngleUpdateMode
        {
            get
            {
                return _AutoMarginAndAngleUpdateMode;
            }
            set
            {
                var oldValue = this.AutoMarginAndAngleUpdateMode;
                if (value != oldValue)
                {
                    _AutoMarginAndAngleUpdateMode = value;
                    OnPropertyUpdated(AutoMarginAndAngleUpdateModePropertyName, oldValue, this.AutoMarginAndAngleUpdateMode);
                }
            }
        }

        /// <summary>
        /// Initiates a recalculation on the <see cref="XamDataChart" /> underlying the <see cref="CategoryChart.AutoMarginAndAngleUpdateMode"/> property.
        /// </summary>
        public void RecalculateMarginAutoExpansion()
        {
            // Does nothing while DataChart is null, so an early call has no effect.
            // RepopulateSeriesFromDataAdapter requests the same recalculation through OnDataChart.
            if (this.DataChart != null)
            {
                this.DataChart.RecalculateMarginAutoExpansion();
            }
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.ShouldAutoExpandMarginForInitialLabels"/> property.
        /// </summary>
        [WidgetDefaultBoolean(true)]
                public bool ShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return _ShouldAutoExpandMarginForInitialLabels;
            }
            set
            {
                var oldValue = this.ShouldAutoExpandMarginForInitialLabels;
                if (value != oldValue)
                {
                    _ShouldAutoExpandMarginForInitialLabels = value;
                    OnPropertyUpdated(ShouldAutoExpandMarginForInitialLabelsPropertyName, oldValue, this.ShouldAutoExpandMarginForInitialLabels);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.ShouldConsiderAutoRotationForInitialLabels"/> property.
        /// </summary>
        [WidgetDefaultBoolean(true)]
                public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get
            {
                return _ShouldConsiderAutoRotationForInitialLabels;
            }
            set
            {
                var oldValue = this.ShouldConsiderAutoRotationForInitialLabels;
                if (value != oldValue)
                {
                    _ShouldConsiderAutoRotationForInitialLabels = value;
                    OnPropertyUpdated(ShouldConsiderAutoRotationForInitialLabelsPropertyName, oldValue, this.ShouldConsiderAutoRotationForInitialLabels);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.AutoExpandMarginExtraPadding"/> property.
        /// </summary>
        [WidgetDefaultNumber(2)]
        [TreatAsDP()]
                public double AutoExpandMarginExtraPadding
        {
            get
            {
                return _AutoExpandMarginExtraPadding;
            }
            set
            {
                var oldValue = this.AutoExpandMarginExtraPadding;
                if (value != oldValue)
                {
                    _AutoExpandMarginExtraPadding = value;
                    OnPropertyUpdated(AutoExpandMarginExtraPaddingPropertyName, oldValue, this.AutoExpandMarginExtraPadding);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.AutoExpandMarginMaximumValue"/> property.
        /// </summary>
        [WidgetDefaultNumber(60)]
        [TreatAsDP()]
                public double AutoExpandMarginMaximumValue
        {
            get
            {
                return _AutoExpandMarginMaximumValue;
            }
            set
            {
                var oldValue = this.AutoExpandMarginMaximumValue;
                if (value != oldValue)
                {
                    _AutoExpandMarginMaximumValue = value;
                    OnPropertyUpdated(AutoExpandMarginMaximumValuePropertyName, oldValue, this.AutoExpandMarginMaximumValue);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisFavorLabellingScaleEnd"/> property.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool YAxisFavorLabellingScaleEnd
        {
            get
            {
                return _YAxisFavorLabellingScaleEnd;
            }
            set
            {
                var oldValue = this.YAxisFavorLabellingScaleEnd;
                if (value != oldValue)
                {
                    _YAxisFavorLabellingScaleEnd = value;
                    OnPropertyUpdated(YAxisFavorLabellingScaleEndPropertyName, oldValue, this.YAxisFavorLabellingScaleEnd);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisEnhancedIntervalPreferMoreCategoryLabels"/> property.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _XAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                var oldValue = this.XAxisEnhancedIntervalPreferMoreCategoryLabels;
                if (value != oldValue)
                {
                    _XAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                    OnPropertyUpdated(XAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName, oldValue, this.XAxisEnhancedIntervalPreferMoreCategoryLabels);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisEnhancedIntervalPreferMoreCategoryLabels"/> property.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _YAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                var oldValue = this.YAxisEnhancedIntervalPreferMoreCategoryLabels;
                if (value != oldValue)
                {
                    _YAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                    OnPropertyUpdated(YAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName, oldValue, this.YAxisEnhancedIntervalPreferMoreCategoryLabels);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisAutoRangeBufferMode"/> property.
        /// </summary>
        [WidgetDefaultString("auto")]
        public AxisRangeBufferMode YAxisAutoRangeBufferMode
        {
            get
            {
                return _YAxisAutoRangeBufferMode;
            }
            set
            {
                var oldValue = this.YAxisAutoRangeBufferMode;
                if (value != oldValue)
                {
                    _YAxisAutoRangeBufferMode = value;
                    OnPropertyUpdated(YAxisAutoRangeBufferModePropertyName, oldValue, this.YAxisAutoRangeBufferMode);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisIsLogarithmic"/> property.
        /// </summary>
        public bool YAxisIsLogarithmic
        {
            get
            {
                return _YAxisIsLogarithmic;
            }
            set
            {
                var oldValue = this.YAxisIsLogarithmic;
                if (value != oldValue)
                {
                    _YAxisIsLogarithmic = value;
                    OnPropertyUpdated(YAxisIsLogarithmicPropertyName, oldValue, this.YAxisIsLogarithmic);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisLogarithmBase"/> property.
        /// </summary>
        [WidgetDefaultNumber(10)]
        public int YAxisLogarithmBase
        {
            get
            {
                return _YAxisLogarithmBase;
            }
            set
            {
                var oldValue = this.YAxisLogarithmBase;
                if (value != oldValue)
                {
                    _YAxisLogarithmBase = value;
                    OnPropertyUpdated(YAxisLogarithmBasePropertyName, oldValue, this.YAxisLogarithmBase);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisMinimumValue"/> property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double YAxisMinimumValue
        {
            get
            {
                return _YAxisMinimumValue;
            }
            set
            {
                var oldValue = this.YAxisMinimumValue;
                if (value != oldValue)
                {
                    _YAxisMinimumValue = value;
                    OnPropertyUpdated(YAxisMinimumValuePropertyName, oldValue, this.YAxisMinimumValue);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisMaximumValue"/> property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double YAxisMaximumValue
        {
            get
            {
                return _YAxisMaximumValue;
            }
            set
            {
                var oldValue = this.YAxisMaximumValue;
                if (value != oldValue)
                {
                    _YAxisMaximumValue = value;
                    OnPropertyUpdated(YAxisMaximumValuePropertyName, oldValue, this.YAxisMaximumValue);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisMinorInterval"/> property.
        /// </summary>
        public double YAxisMinorInterval
        {
            get
            {
                return _YAxisMinorInterval;
            }
            set
            {
                var oldValue = this.YAxisMinorInterval;
                if (value != oldValue)
                {
                    _YAxisMinorInterval = value;
                    OnPropertyUpdated(YAxisMinorIntervalPropertyName, oldValue, this.YAxisMinorInterval);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisActualMinimum"/> property.
        /// </summary>

                public double XAxisActualMinimum { get { return (double)this.XAxis.ActualMinimum; } }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisActualMaximum"/> property.
        /// </summary>

                public double XAxisActualMaximum { get { return (double)this.XAxis.ActualMaximum; } }

        /// <summary>
        /// Gets the current minimum for the XAxis.
        /// </summary>
        public double GetCurrentXAxisActualMinimum()
        {
            // Returns the XAxisActualMinimum property, which reads XAxis.ActualMinimum and casts
            // it to double. It throws NullReferenceException while XAxis is null.
            return this.XAxisActualMinimum;
        }
        /// <summary>
        /// Gets the current minimum for the YAxis.
        /// </summary>
        public double GetCurrentYAxisActualMinimum()
        {
            // The y axis values come from ActualMinimumValue and ActualMaximumValue on the
            // NumericYAxis, not from ActualMinimum as on the x axis.
            return this.YAxisActualMinimum;
        }
        /// <summary>
        /// Gets the current maximum for the XAxis.
        /// </summary>
        public double GetCurrentXAxisActualMaximum()
        {
            return this.XAxisActualMaximum;
        }
        /// <summary>
        /// Gets the current maximum for the YAxis.
        /// </summary>
        public double GetCurrentYAxisActualMaximum()
        {
            return this.YAxisActualMaximum;
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisActualMinimum"/> property.
        /// </summary>
                public double YAxisActualMinimum { get { return (double)this.YAxis.ActualMinimumValue; } }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisActualMaximum"/> property.
        /// </summary>
                public double YAxisActualMaximum { get { return (double)this.YAxis.ActualMaximumValue; } }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.NegativeBrushes"/> property.
        /// </summary>

        [XamWrapperCreateDefaultValue()]
        [WFSuppressWidgetMember()]
        public Infragistics.BrushCollection NegativeBrushes
        {
            get
            {
                return _NegativeBrushes;
            }
            set
            {
                var oldValue = this.NegativeBrushes;
                // For a collection, != compares the objects themselves unless BrushCollection
                // defines its own operator. Editing the entries of the collection already assigned
                // does not pass through this setter, so it does not trigger OnPropertyUpdated.
                if (value != oldValue)
                {
                    _NegativeBrushes = value;
                    OnPropertyUpdated(NegativeBrushesPropertyName, oldValue, this.NegativeBrushes);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.NegativeOutlines"/> property.
        /// </summary>

        [XamWrapperCreateDefaultValue()]
        [WFSuppressWidgetMember()]
        public Infragistics.BrushCollection NegativeOutlines
        {
            get
            {
                return _NegativeOutlines;
            }
            set
            {
                var oldValue = this.NegativeOutlines;
                if (value != oldValue)
                {
                    _NegativeOutlines = value;
                    OnPropertyUpdated(NegativeOutlinesPropertyName, oldValue, this.NegativeOutlines);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.YAxisAbbreviateLargeNumbers"/> property.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool YAxisAbbreviateLargeNumbers
        {
            get
            {
                return _YAxisAbbreviateLargeNumbers;
            }
            set
            {
                var oldValue = this.YAxisAbbreviateLargeNumbers;
                if (value != oldValue)
                {
                    _YAxisAbbreviateLargeNumbers = value;
                    OnPropertyUpdated(YAxisAbbreviateLargeNumbersPropertyName, oldValue, this.YAxisAbbreviateLargeNumbers);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisZoomMaximumCategoryRange"/> property.
        /// </summary>
        [WidgetDefaultNumber(3)]
        public double XAxisZoomMaximumCategoryRange
        {
            get
            {
                return _XAxisZoomMaximumCategoryRange;
            }
            set
            {
                var oldValue = this.XAxisZoomMaximumCategoryRange;
                if (value != oldValue)
                {
                    _XAxisZoomMaximumCategoryRange = value;
                    OnPropertyUpdated(XAxisZoomMaximumCategoryRangePropertyName, oldValue, this.XAxisZoomMaximumCategoryRange);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisZoomMaximumItemSpan"/> property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP()]
        public double XAxisZoomMaximumItemSpan
        {
            get
            {
                return _XAxisZoomMaximumItemSpan;
            }
            set
            {
                // A NaN assigned over NaN still counts as a change here. The OnPropertyUpdated
                // case then writes NaN to XAxis.ZoomMaximumItemSpan again.
                var oldValue = this.XAxisZoomMaximumItemSpan;
                if (value != oldValue)
                {
                    _XAxisZoomMaximumItemSpan = value;
                    OnPropertyUpdated(XAxisZoomMaximumItemSpanPropertyName, oldValue, this.XAxisZoomMaximumItemSpan);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisZoomToCategoryRange"/> property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double XAxisZoomToCategoryRange
        {
            get
            {
                return _XAxisZoomToCategoryRange;
            }
            set
            {
                var oldValue = this.XAxisZoomToCategoryRange;
                if (value != oldValue)
                {
                    _XAxisZoomToCategoryRange = value;
                    OnPropertyUpdated(XAxisZoomToCategoryRangePropertyName, oldValue, this.XAxisZoomToCategoryRange);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisZoomToCategoryStart"/> property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double XAxisZoomToCategoryStart
        {
            get
            {
                return _XAxisZoomToCategoryStart;
            }
            set
            {
                var oldValue = this.XAxisZoomToCategoryStart;
                if (value != oldValue)
                {
                    _XAxisZoomToCategoryStart = value;
                    OnPropertyUpdated(XAxisZoomToCategoryStartPropertyName, oldValue, this.XAxisZoomToCategoryStart);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.XAxisZoomToItemSpan"/> property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP()]
        public double XAxisZoomToItemSpan
        {
            get
            {
                return _XAxisZoomToItemSpan;
            }
            set
            {
                var oldValue = this.XAxisZoomToItemSpan;
                if (value != oldValue)
                {
                    _XAxisZoomToItemSpan = value;
                    OnPropertyUpdated(XAxisZoomToItemSpanPropertyName, oldValue, this.XAxisZoomToItemSpan);
                }
            }
        }
        /// <summary>
        /// Identifies the <see cref="CategoryChart.IsCategoryHighlightingEnabled"/> property.
        /// </summary>
        [WidgetDefaultBoolean(false)]
                public bool IsCategoryHighlightingEnabled
        {
            get
            {
                return _IsCategoryHighlightingEnabled;
            }
            set
            {
                var oldValue = this.IsCategoryHighlightingEnabled;
                // A change triggers a full RepopulateSeriesFromDataAdapter rather than an in-place
                // update. The highlight layer is only created in GetAnnotationLayers, which reads
                // this flag's backing field.
                if (value != oldValue)
                {
                    _IsCategoryHighlightingEnabled = value;
                    OnPropertyUpdated(IsCategoryHighlightingEnabledPropertyName, oldValue, this.IsCategoryHighlightingEnabled);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="CategoryChart.IsItemHighlightingEnabled"/> property.
        /// </summary>
        [WidgetDefaultBoolean(false)]
                public bool IsItemHighlightingEnabled
        {
            get
            {
                return _IsItemHighlightingEnabled;
            }
            set
            {
                var oldValue = this.IsItemHighlightingEnabled;
                if (value != oldValue)
                {
                    _IsItemHighlightingEnabled = value;
                    OnPropertyUpdated(IsItemHighlightingEnabledPropertyName, oldValue, this.IsItemHighlightingEnabled);
                }
            }
        }

        /// <summary>
        /// Creates a new category chart.
        /// </summary>
        public CategoryChart()
        {
            // The toolbar factories are registered as the chart is constructed.
            // IsToolbarProviderLoaded returns true with no further check.
            CategoryChartToolbarFactoryManager.Register();
            EnsureAxesInitialized();
        }

        /// <inheritdoc />
        protected override List<DataSeriesType> SupportedDataSeries
        {
            // A new list is built on every read. Its nine entries match the nine cases of
            // GetSeriesFromSuggestedSeriesType, so a type added here also needs a series class
            // there, or it falls back to ColumnSeries.
            get { return new List<DataSeriesType> {
                DataSeriesType.Area,
                DataSeriesType.Column,
                DataSeriesType.Line,
                DataSeriesType.Point,
                DataSeriesType.Spline,
                DataSeriesType.SplineArea,
                DataSeriesType.StepArea,
                DataSeriesType.StepLine,
                DataSeriesType.Waterfall }; }
        }

        /// <inheritdoc />
        protected override System.Collections.IEnumerable ResolveMockData()
        {
            // Lazy creation: the first call generates the data and stores it in _mockData, and
            // every later call returns that stored enumerable.
            if (_mockData == null)
            {
                _mockData = CategoryChartMockDataGenerator.Generate();
            }
            return _mockData;
        }

        /// <inheritdoc />
        protected override MarkerType ResolveDefaultMarkerType(Series series)
        {
            // Hides markers only when all four conditions hold: the series is not null, base
            // resolves to Automatic, the series prefers no markers, and the chart is in
            // auto-callout mode. Example: such a series in auto-callout mode gets Hidden. The same
            // series outside that mode gets base's answer.
            if (series != null && base.ResolveDefaultMarkerType(series) == MarkerType.Automatic && series.IsMarkerlessDisplayPreferred && IsAutoCalloutMode)
            {
                return MarkerType.Hidden;
            }
            return base.ResolveDefaultMarkerType(series);
        }

        /// <inheritdoc />
        protected override MarkerType ResolveNoneMarkerType(Series series)
        {
            // Uses the same test as ResolveDefaultMarkerType, so a series hidden there is hidden
            // here too. Every other case falls through to base.ResolveNoneMarkerType.
            if (series != null && base.ResolveDefaultMarkerType(series) == MarkerType.Automatic && series.IsMarkerlessDisplayPreferred && IsAutoCalloutMode)
            {
                return MarkerType.Hidden;
            }
            return base.ResolveNoneMarkerType(series);
        }

        /// <inheritdoc />
        protected override bool ShouldUseDedicatedLanesForCallouts
        {
            // False while XAxis is null, and false when the axis is in CategoryMode.Mode0. Any
            // other category mode gives callouts dedicated lanes.
            get { return XAxis != null && XAxis.CategoryMode != CategoryMode.Mode0; }
        }

        private void HandleXAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the two actual-range names are forwarded; every other axis property change is
            // ignored. Example: the x axis raising "ActualMaximum" makes this chart raise
            // "XAxisActualMaximum".
            switch (e.PropertyName)
            {
                case "ActualMinimum":
                    RaisePropertyChanged("XAxisActualMinimum");
                    break;
                case "ActualMaximum":
                    RaisePropertyChanged("XAxisActualMaximum");
                    break;
            }
        }

        private void HandleYAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The y axis reports "ActualMinimumValue" and "ActualMaximumValue". These map to this
            // chart's YAxisActualMinimum and YAxisActualMaximum names.
            switch (e.PropertyName)
            {
                case "ActualMinimumValue":
                    RaisePropertyChanged("YAxisActualMinimum");
                    break;
                case "ActualMaximumValue":
                    RaisePropertyChanged("YAxisActualMaximum");
                    break;
            }
        }

        /// <inheritdoc />
        protected override void RepopulateSeriesFromDataAdapter()
        {
            // The series are rebuilt by base first, so the x axis label and items source below are
            // based on the new series.
            base.RepopulateSeriesFromDataAdapter();
            // An explicit XAxisLabel wins. When it is null, a label is derived from the adapter's
            // data series by XYChart.GetXAxisLabel, which needs DataAdapter to be non-null.
            this.XAxis.Label = this.XAxisLabel == null ? XYChart.GetXAxisLabel(this.XAxis, this.DataAdapter.DataSeries) : this.XAxisLabel;
            // The category axis takes its items from the first series only. With no data chart or
            // no series, ItemsSource becomes null.
            this.XAxis.ItemsSource = this.DataChart != null && this.DataChart.Series.Count > 0 ? this.DataChart.Series[0].ItemsSource : null;
            // When the margins should grow to fit the initial labels, the data chart is asked to
            // recalculate them after the new labels are in place.
            if (this.ShouldAutoExpandMarginForInitialLabels)
            {
                OnDataChart(chart => chart.RecalculateMarginAutoExpansion());
            }
        }

        #region Private Implementation Details

        [DontObfuscate()]
        [TSSuppressSynthesizedInitializer()]
        private CategoryXAxis XAxis
        {
            // Set by CreateAxes. CreateSeries gives this same instance to every series, and the
            // OnPropertyUpdated cases write to it directly.
            get;
            set;
        }

        [DontObfuscate()]
        [TSSuppressSynthesizedInitializer()]
        private NumericYAxis YAxis
        {
            // Shares the same lifetime and role as XAxis. ResetAxes and RepopulateAxisBasedOn
            // change its logarithmic settings.
            get;
            set;
        }

        private HorizontalAnchoredCategorySeries SeriesFromChartType(CategoryChartType chartType, DataSeriesType suggestedType)
        {
            // An explicit chart type decides the series class no matter what the data suggests.
            // Example: ChartType Point with a suggested Line gives a PointSeries.
            switch (chartType)
            {
                case CategoryChartType.Column:
                    return new ColumnSeries();
                case CategoryChartType.Point:
                    return new PointSeries();
                case CategoryChartType.Line:
                    return new LineSeries();
                case CategoryChartType.Area:
                    return new AreaSeries();
                case CategoryChartType.Spline:
                    return new SplineSeries();
                case CategoryChartType.SplineArea:
                    return new SplineAreaSeries();
                case CategoryChartType.StepLine:
                    return new StepLineSeries();
                case CategoryChartType.StepArea:
                    return new StepAreaSeries();
                case CategoryChartType.Waterfall:
                    return new WaterfallSeries();
                case CategoryChartType.Auto:
                    // Example: with Auto and a suggested SplineArea,
                    // GetSeriesFromSuggestedSeriesType returns a SplineAreaSeries.
                    return GetSeriesFromSuggestedSeriesType(suggestedType);
                default:
                    // Any chart type without a case of its own becomes a ColumnSeries.
                    return new ColumnSeries();
            }
        }

        private HorizontalAnchoredCategorySeries GetSeriesFromSuggestedSeriesType(DataSeriesType suggestedType)
        {
            // Maps each of the nine supported data series types to its series class. Any other
            // suggestion gets a ColumnSeries.
            switch (suggestedType)
            {
                case DataSeriesType.Area:
                    return new AreaSeries();
                case DataSeriesType.Column:
                    return new ColumnSeries();
                case DataSeriesType.Line:
                    return new LineSeries();
                case DataSeriesType.Point:
                    return new PointSeries();
                case DataSeriesType.Spline:
                    return new SplineSeries();
                case DataSeriesType.SplineArea:
                    return new SplineAreaSeries();
                case DataSeriesType.StepArea:
                    return new StepAreaSeries();
                case DataSeriesType.StepLine:
                    return new StepLineSeries();
                case DataSeriesType.Waterfall:
                    return new WaterfallSeries();
                default:
                    return new ColumnSeries();
            }
        }

        /// <inheritdoc />
        protected override DataSeriesType GetSeriesType(DataSeries ds)
        {
            // Mirrors SeriesFromChartType, but returns a DataSeriesType. Column shares the default
            // branch, so Column and any value without a case both give DataSeriesType.Column.
            switch(this.ChartType)
            {
                case CategoryChartType.Area:
                    return DataSeriesType.Area;
                case CategoryChartType.Line:
                    return DataSeriesType.Line;
                case CategoryChartType.Point:
                    return DataSeriesType.Point;
                case CategoryChartType.Spline:
                    return DataSeriesType.Spline;
                case CategoryChartType.SplineArea:
                    return DataSeriesType.SplineArea;
                case CategoryChartType.StepArea:
                    return DataSeriesType.StepArea;
                case CategoryChartType.StepLine:
                    return DataSeriesType.StepLine;
                case CategoryChartType.Waterfall:
                    return DataSeriesType.Waterfall;
                case CategoryChartType.Auto:
                    // Auto passes the data's suggestion through unchanged, even a type not in
                    // SupportedDataSeries. SeriesFromChartType would turn such a type into a
                    // ColumnSeries.
                    return ds.SuggestedSeries;
                case CategoryChartType.Column:
                default:
                    return DataSeriesType.Column;
            }
        }

        /// <inheritdoc />
        protected override Series CreateSeries(DataSeries ds, DataSeriesType resolvedSeries)
        {
            // The class is picked from ChartType and the data series' suggestion, the same inputs
            // GetSeriesType uses.
            var series = SeriesFromChartType(this.ChartType, ds.SuggestedSeries);
            // The value path comes from the data series' SingleValue hint. Both shared axes are
            // then attached, so every series plots on the same x and y axes.
            series.ValueMemberPath = ds.FindMatchingHint(DataSeriesIntent.SingleValue).Path;
            series.XAxis = XAxis;
            series.YAxis = YAxis;
            return series;
        }

        /// <inheritdoc />
        protected override void RepopulateAxisBasedOn(DataSeries ds)
        {
            // Only switches the y axis to logarithmic, with base 10, when the data suggests it.
            // Nothing here switches it back; ResetAxes restores YAxisIsLogarithmic and
            // YAxisLogarithmBase.
            if(ds.SuggestedSecondaryAxis == DataSeriesAxisType.Logarithmic)
            {
                this.YAxis.IsLogarithmic = true;
                this.YAxis.LogarithmBase = 10;
            }
        }

        /// <inheritdoc />
        protected override void ResetAxes()
        {
            // Restores the y axis's logarithmic settings from this chart's own properties. This
            // replaces any value RepopulateAxisBasedOn applied for the data.
            this.YAxis.IsLogarithmic = YAxisIsLogarithmic;
            this.YAxis.LogarithmBase = YAxisLogarithmBase;
        }

        /// <inheritdoc />
        protected override List<IDataSeriesAdapterRule> SupportedDataRules
        {
            // A new list with the two adapter rules is built on every read.
            get { return new List<IDataSeriesAdapterRule> { 
                new Infragistics.Controls.Charts.DataAdapters.Rules.SimpleCategorySeriesRule(),
                new Infragistics.Controls.Charts.DataAdapters.Rules.SubCollectionsRule() }; }
        }
        /// <inheritdoc />
        protected override void ApplyMarkers(Series series, int index)
        {
            // Non-category series are left alone. For category series, collision avoidance and the
            // resolved marker type are reapplied, the same two steps InitializeSeries performs.
            var categorySeries = series as HorizontalAnchoredCategorySeries;
            if (categorySeries != null)
            {
                categorySeries.MarkerCollisionAvoidance = this.MarkerCollisionAvoidance;
                categorySeries.MarkerType = ResolveMarkerType(series, index);
            }
        }

        /// <summary>
        /// Adapter for actions that do not need the index. It forwards to the indexed overload and
        /// discards the index.
        /// </summary>
        private void ForEachCategorySeries(Action<HorizontalAnchoredCategorySeries> action)
        {
            ForEachCategorySeries((series, index) => action(series));
        }

        private void ForEachCategorySeries(Action<HorizontalAnchoredCategorySeries, int> action)
        {
            // Does nothing while no data chart exists. So OnPropertyUpdated cases that use this
            // helper are safe no-ops before the chart is built.
            if (this.DataChart == null)
            {
                return;
            }
            // The index passed to the action is the series' position in DataChart.Series, counting
            // non-category entries too. Example: for the list [other layer, ColumnSeries,
            // LineSeries], the column gets index 1 and the line gets index 2.
            for (int i = 0; i < this.DataChart.Series.Count; i++)
            {
                var series = this.DataChart.Series[i] as HorizontalAnchoredCategorySeries;
                if (series != null)
                {
                    action(series, i);
                }
            }
        }

        /// <inheritdoc />
        protected override Axis GetXAxis()
        {
            // Both axis getters return the shared instances created in CreateAxes, or null before
            // those exist.
            return XAxis;
        }

        /// <inheritdoc />
        protected override Axis GetYAxis()
        {
            return YAxis;
        }

        /// <summary>
        /// Each call builds a new layer. GetAnnotationLayers names the layer after its runtime
        /// type.
        /// </summary>
        private Series CreateCategoryHighlightLayer()
        {
            return new CategoryHighlightLayer();
        }

        private Series CreateCategoryItemHighlightLayer()
        {
            return new CategoryItemHighlightLayer();
        }

        /// <inheritdoc />
        protected override List<Series> GetAnnotationLayers(string namePrefix, bool includeSecondaryLayers)
        {
            // Base builds the standard annotation layers first. The highlight layers are appended
            // only when base returned a list.
            var layersToAdd = base.GetAnnotationLayers(namePrefix, includeSecondaryLayers);

            if (layersToAdd != null)
            {
                var extraLayers = new List<Series>();
                // The flags are read from the backing fields. The category highlight layer is
                // added before the item highlight layer.
                if (this._IsCategoryHighlightingEnabled)
                {
                    extraLayers.Add(CreateCategoryHighlightLayer());
                }
                if (this._IsItemHighlightingEnabled)
                {
                    extraLayers.Add(CreateCategoryItemHighlightLayer());
                }
                for (int i = 0; i < extraLayers.Count; i++)
                {
                    var layer = extraLayers[i];
                    // Example: with the prefix "main" and both flags on, the layers are named
                    // "mainCategoryHighlightLayer" and "mainCategoryItemHighlightLayer".
                    layer.Name = namePrefix + layer.GetType().Name;
                    layersToAdd.Add(layer);
                }
            }
            // When base returned null, null is returned and no highlight layers are created, even
            // if the flags are set.
            return layersToAdd;
        }

        /// <inheritdoc />
        protected override ComputedPlotAreaMarginMode ResolveComputedPlotAreaMarginMode()
        {
            // Default resolves to Series. Any explicit mode is returned as set.
            if(this.ComputedPlotAreaMarginMode == Infragistics.Controls.Charts.ComputedPlotAreaMarginMode.Default)
            {
                return ComputedPlotAreaMarginMode.Series;
            }
            else
            {
                return this.ComputedPlotAreaMarginMode;
            }
        }

        /// <inheritdoc />
        protected override void SetCalloutMemberPaths(Series callout, Series targetSeries, DataSeries dataSeries)
        {
            // Base sets its member paths first. The steps below fill in only the callout paths the
            // user left null or empty, and only when the adapter has at least one data series.
            base.SetCalloutMemberPaths(callout, targetSeries, dataSeries);

            if (DataAdapter.DataSeries.Count > 0)
            {
                if (string.IsNullOrEmpty(this.CalloutsXMemberPath))
                {
                    // The callout's X path uses the data series' Label member, while the Y, label
                    // and content paths all use its SingleValue member. Example: if only
                    // CalloutsLabelMemberPath is set, the X, Y and content paths are still derived
                    // from the data here.
                    this.AnnotationLayerProxy.SetXMemberPath(callout, dataSeries.GetMemberPathFor(DataSeriesIntent.Label));
                }
                if (string.IsNullOrEmpty(this.CalloutsYMemberPath))
                {
                    this.AnnotationLayerProxy.SetYMemberPath(callout, dataSeries.GetMemberPathFor(DataSeriesIntent.SingleValue));
                }
                if (string.IsNullOrEmpty(this.CalloutsLabelMemberPath))
                {
                    this.AnnotationLayerProxy.SetLabelMemberPath(callout, dataSeries.GetMemberPathFor(DataSeriesIntent.SingleValue));
                }
                if (string.IsNullOrEmpty(this.CalloutsContentMemberPath))
                {
                    this.AnnotationLayerProxy.SetContentMemberPath(callout, dataSeries.GetMemberPathFor(DataSeriesIntent.SingleValue));
                }
            }
        }
        /// <inheritdoc />
        protected override bool IsCrosshairVerticalLineVisible()
        {
            // An explicit Both or Vertical mode shows the vertical crosshair line. Any other
            // explicit mode hides it. Only Default goes on to the chart-type rules below.
            if (this.CrosshairsDisplayMode == CrosshairsDisplayMode.Both || this.CrosshairsDisplayMode == CrosshairsDisplayMode.Vertical)
            {
                return true;
            }

            if (this.CrosshairsDisplayMode != CrosshairsDisplayMode.Default)
            {
                return false;
            }
            // Column and Waterfall hide the line. Under Auto, the first data series' suggestion
            // decides. Example: Default mode, Auto, first suggestion Column gives false; a first
            // suggestion of Line, or no data series, gives true.
            switch (this.ChartType)
            {
                case CategoryChartType.Column:
                case CategoryChartType.Waterfall:
                    return false;
                case CategoryChartType.Auto:
                    if (this.DataAdapter != null && this.DataAdapter.DataSeries != null && this.DataAdapter.DataSeries.Count > 0)
                    {
                        var type = this.DataAdapter.DataSeries[0].SuggestedSeries;
                        switch (type)
                        {
                            case DataSeriesType.Column:
                            case DataSeriesType.Waterfall:
                                return false;
                            default:
                                break;
                        }
                    }
                    break;
            }
            return true;
        }

        internal override bool IsToolbarProviderLoaded
        {
            get
            {
                // Returns true without checking anything. The constructor registers the toolbar
                // factories.
                return true;
            }
        }

        /// <inheritdoc />
        protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // Base handling runs first. The switch then routes each name to the component that
            // holds the setting.
            base.OnPropertyUpdated(propertyName, oldValue, newValue);
            switch (propertyName)
            {
            
                case ChartTypePropertyName :
                    // Changing the chart type rebuilds every series, because the series class
                    // itself depends on it.
                    RepopulateSeriesFromDataAdapter();
                    break;
            
                case MarkerCollisionAvoidancePropertyName :
                    // The ForEachCategorySeries cases update only the category series already on
                    // the data chart. New series get the same values in InitializeSeries.
                    ForEachCategorySeries(series => series.MarkerCollisionAvoidance = this.MarkerCollisionAvoidance);
                    break;
            
                case IsTransitionInEnabledPropertyName :
                    ForEachCategorySeries(series => series.IsTransitionInEnabled = this.IsTransitionInEnabled);
                    break;
            
                case IsSplineShapePartOfRangePropertyName :
                    ForEachCategorySeries(series => 
                    {
                        if (series.IsSpline)
                        {
                            series.SetSplinePartOfRange(IsSplineShapePartOfRange);
                        }
                    });
                    break;
            
                case TransitionInModePropertyName :
                    ForEachCategorySeries(series => series.TransitionInMode = this.TransitionInMode);
                    break;
            
                case TransitionInSpeedTypePropertyName :
                    ForEachCategorySeries(series => series.TransitionInSpeedType = this.TransitionInSpeedType);
                    break;
            
                case XAxisIntervalPropertyName :
                    // The XAxis and YAxis cases below write to the axes directly and throw
                    // NullReferenceException while the axes are null. The OnXAxis and OnYAxis
                    // cases further down go through helpers instead.
                    this.XAxis.Interval = this.XAxisInterval;
                    break;
            
                case XAxisMinorIntervalPropertyName :
                    this.XAxis.MinorInterval = this.XAxisMinorInterval;
                    break;
            
                case XAxisGapPropertyName :
                    // The casts in this and the zoom cases convert double to double and leave the
                    // value unchanged.
                    this.XAxis.Gap = (double)this.XAxisGap;
                    break;
            
                case XAxisOverlapPropertyName :
                    this.XAxis.Overlap = this.XAxisOverlap;
                    break;
            
                case XAxisMinimumGapSizePropertyName :
                    this.XAxis.MinimumGapSize = (double)this.XAxisMinimumGapSize;
                    break;
            
                case XAxisMaximumGapPropertyName :
                    this.XAxis.MaximumGap = (double)this.XAxisMaximumGap;
                    break;
            
                case XAxisZoomMaximumCategoryRangePropertyName :
                    this.XAxis.ZoomMaximumCategoryRange = this.XAxisZoomMaximumCategoryRange;
                    break;
            
                case XAxisZoomMaximumItemSpanPropertyName :
                    this.XAxis.ZoomMaximumItemSpan = (double)this.XAxisZoomMaximumItemSpan;
                    break;
            
                case XAxisZoomToCategoryRangePropertyName :
                    this.XAxis.ZoomToCategoryRange = this.XAxisZoomToCategoryRange;
                    break;
            
                case XAxisZoomToCategoryStartPropertyName :
                    this.XAxis.ZoomToCategoryStart = this.XAxisZoomToCategoryStart;
                    break;
            
                case XAxisZoomToItemSpanPropertyName :
                    this.XAxis.ZoomToItemSpan = (double)this.XAxisZoomToItemSpan;
                    break;
            
                case YAxisIntervalPropertyName :
                    this.YAxis.Interval = this.YAxisInterval;
                    break;
            
                case YAxisFavorLabellingScaleEndPropertyName :
                    this.YAxis.FavorLabellingScaleEnd = this.YAxisFavorLabellingScaleEnd;
                    break;
            
                case YAxisAutoRangeBufferModePropertyName :
                    this.YAxis.AutoRangeBufferMode = this.YAxisAutoRangeBufferMode;
                    break;
            
                case YAxisIsLogarithmicPropertyName :
                    // A change sets the y axis scale directly. ResetAxes copies the same value
                    // again when axes are reset.
                    this.YAxis.IsLogarithmic = this.YAxisIsLogarithmic;
                    break;
            
                case YAxisLogarithmBasePropertyName :
                    this.YAxis.LogarithmBase = this.YAxisLogarithmBase;
                    break;
            
                case YAxisMinimumValuePropertyName :
                    this.YAxis.MinimumValue = this.YAxisMinimumValue;
                    break;
            
                case YAxisMaximumValuePropertyName :
                    this.YAxis.MaximumValue = this.YAxisMaximumValue;
                    break;
            
                case YAxisMinorIntervalPropertyName :
                    this.YAxis.MinorInterval = this.YAxisMinorInterval;
                    break;
            
                case NegativeBrushesPropertyName :
                case NegativeOutlinesPropertyName :
                    // Either collection changing reapplies both. Each supporting series gets the
                    // entries for its DataChart.Series index.
                    ForEachCategorySeries((series, index) =>
                    {
                        if (series.IsNegativeColorSupported)
                        {
                            series.SetNegativeColors(
                                (Brush)Infragistics.ArrayUtil.GetModulus(this.NegativeBrushes, index),
                                (Brush)Infragistics.ArrayUtil.GetModulus(this.NegativeOutlines, index));
                        }
                    });
                    break;
            
                case YAxisAbbreviateLargeNumbersPropertyName :
                    // The cast assumes the y axis handed over by OnYAxis is a NumericYAxis, as
                    // CreateYAxis makes it.
                    OnYAxis(axis => ((NumericYAxis)axis).AbbreviateLargeNumbers = this.YAxisAbbreviateLargeNumbers);
                    break;
            
                case IsCategoryHighlightingEnabledPropertyName :
                case IsItemHighlightingEnabledPropertyName :
                    // Both highlighting flags rebuild the series. Their layers are created only
                    // during GetAnnotationLayers, not updated in place.
                    RepopulateSeriesFromDataAdapter();
                    break;
            
                case AutoMarginAndAngleUpdateModePropertyName :
                    // The five margin and label settings are forwarded through OnDataChart, the
                    // same values InitializeChart copies when a data chart is set up.
                    OnDataChart(chart => chart.AutoMarginAndAngleUpdateMode = AutoMarginAndAngleUpdateMode);
                    break;
            
                case ShouldAutoExpandMarginForInitialLabelsPropertyName :
                    OnDataChart(chart => chart.ShouldAutoExpandMarginForInitialLabels = ShouldAutoExpandMarginForInitialLabels);
                    break;
            
                case ShouldConsiderAutoRotationForInitialLabelsPropertyName :
                    OnDataChart(chart => chart.ShouldConsiderAutoRotationForInitialLabels = ShouldConsiderAutoRotationForInitialLabels);
                    break;
            
                case AutoExpandMarginExtraPaddingPropertyName :
                    OnDataChart(chart => chart.AutoExpandMarginExtraPadding = AutoExpandMarginExtraPadding);
                    break;
            
                case AutoExpandMarginMaximumValuePropertyName :
                    OnDataChart(chart => chart.AutoExpandMarginMaximumValue = AutoExpandMarginMaximumValue);
                    break;
            
                case XAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName :
                    // Only this case also passes propertyName to the axis helper. The y axis
                    // counterpart below passes just the action.
                    OnXAxis(axis => axis.EnhancedIntervalPreferMoreCategoryLabels = this.XAxisEnhancedIntervalPreferMoreCategoryLabels, propertyName);
                    break;
            
                case YAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName :
                    OnYAxis(axis => axis.EnhancedIntervalPreferMoreCategoryLabels = this.YAxisEnhancedIntervalPreferMoreCategoryLabels);
                    break;
            }
        }

        #endregion
    }
}
