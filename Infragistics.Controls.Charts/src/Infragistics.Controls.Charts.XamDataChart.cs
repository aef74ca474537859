/*
 * Provides a WPF control wrapper, XamDomainChart, around an internal DomainChart object. The
 * constructor links the two in both directions: the wrapper keeps the implementation in a readonly
 * field, hands itself back through ExternalObject, and listens to the implementation's
 * PropertyChanged event when the implementation offers one. Alongside the constructor sit
 * dependency property identifiers and CLR properties whose getters and setters go straight to
 * GetValue and SetValue, so every value lives in the WPF property system rather than in fields.
 * Read-only properties pair a private DependencyPropertyKey with a public identifier, and their
 * private setters write through the key so only this class can change them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Charts {
    [TemplatePart(Name = DataChartElementName, Type = typeof(XamDataChart))]
    public abstract partial class XamDomainChart : Control, INotifyPropertyChanged, Infragistics.Controls.Toolbar.IToolbarTarget, System.Runtime.CompilerServices.IWidgetExternalObject {

        /// <summary>
        /// Readonly, so after the constructor assigns it the implementation stays fixed for the
        /// wrapper's lifetime; the implementation in turn points back at this wrapper through
        /// ExternalObject, so the pair reference each other.
        /// </summary>
        internal readonly DomainChart _implementation;
        protected string _innerPropertyBeingSet;

        /// <summary>
        /// Write key for the read-only ActualBrushes property. Because the key is private, only
        /// code in this class can call SetValue with it; WPF rejects SetValue on the public
        /// identifier of a read-only property with an InvalidOperationException.
        /// </summary>
        private static readonly DependencyPropertyKey ActualBrushesPropertyKey;
        /// <summary>
        /// Public identifier used by bindings, styles and GetValue to read ActualBrushes; writes
        /// must go through the private key above.
        /// </summary>
        public static readonly DependencyProperty ActualBrushesProperty;
        /// <summary>
        /// Private write key for the read-only ActualItemsSource; it follows the same
        /// key/identifier pairing as ActualBrushes, so outside code can observe the effective
        /// source but never assign it.
        /// </summary>
        private static readonly DependencyPropertyKey ActualItemsSourcePropertyKey;
        public static readonly DependencyProperty ActualItemsSourceProperty;
        public static readonly DependencyProperty ActualOutlinesProperty;
        public static readonly DependencyProperty AlignsGridLinesToPixelsProperty;
        public static readonly DependencyProperty AnimateSeriesWhenAxisRangeChangesProperty;
        public static readonly DependencyProperty AreaFillOpacityProperty;
        public static readonly DependencyProperty AutoCalloutsVisibleProperty;
        public static readonly DependencyProperty BrushesProperty;
        public static readonly DependencyProperty CalloutsAllowedPositionsProperty;
        public static readonly DependencyProperty CalloutsContentMemberPathProperty;
        public static readonly DependencyProperty CalloutsItemsSourceProperty;
        public static readonly DependencyProperty CalloutsLabelMemberPathProperty;
        public static readonly DependencyProperty CalloutStyleUpdatingEventEnabledProperty;
        public static readonly DependencyProperty CalloutsVisibleProperty;
        public static readonly DependencyProperty CalloutsXMemberPathProperty;
        public static readonly DependencyProperty CalloutsYMemberPathProperty;
        /// <summary>
        /// The value stored under this identifier is a delegate, not data. The property system
        /// holds it by reference like any other object value.
        /// </summary>
        public static readonly DependencyProperty CommandCompletedProperty;
        public static readonly DependencyProperty ComputedPlotAreaMarginModeProperty;
        public static readonly DependencyProperty CrosshairsAnnotationEnabledProperty;
        public static readonly DependencyProperty CrosshairsAnnotationXAxisBackgroundProperty;
        public static readonly DependencyProperty CrosshairsAnnotationXAxisPrecisionProperty;
        public static readonly DependencyProperty CrosshairsAnnotationXAxisTextColorProperty;
        public static readonly DependencyProperty CrosshairsAnnotationYAxisBackgroundProperty;
        public static readonly DependencyProperty CrosshairsAnnotationYAxisPrecisionProperty;
        public static readonly DependencyProperty CrosshairsAnnotationYAxisTextColorProperty;
        public static readonly DependencyProperty CrosshairsDisplayModeProperty;
        public static readonly DependencyProperty CrosshairsLineHorizontalStrokeProperty;
        public static readonly DependencyProperty CrosshairsLineThicknessProperty;
        public static readonly DependencyProperty CrosshairsLineVerticalStrokeProperty;
        public static readonly DependencyProperty CrosshairsSnapToDataProperty;
        public static readonly DependencyProperty DataToolTipBadgeMarginProperty;
        public static readonly DependencyProperty DataToolTipBadgeShapeProperty;
        public static readonly DependencyProperty DataToolTipDefaultPositionOffsetXProperty;
        public static readonly DependencyProperty DataToolTipDefaultPositionOffsetYProperty;
        public static readonly DependencyProperty DataToolTipExcludedColumnsProperty;
        public static readonly DependencyProperty DataToolTipExcludedSeriesProperty;
        public static readonly DependencyProperty DataToolTipGroupedPositionModeXProperty;
        public static readonly DependencyProperty DataToolTipGroupedPositionModeYProperty;
        public static readonly DependencyProperty DataToolTipGroupingModeProperty;
        public static readonly DependencyProperty DataToolTipGroupRowMarginProperty;
        public static readonly DependencyProperty DataToolTipGroupRowVisibleProperty;
        public static readonly DependencyProperty DataToolTipGroupTextColorProperty;
        public static readonly DependencyProperty DataToolTipGroupTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipGroupTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipGroupTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipGroupTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipGroupTextMarginProperty;
        public static readonly DependencyProperty DataToolTipHeaderFormatCultureProperty;
        public static readonly DependencyProperty DataToolTipHeaderFormatDateProperty;
        public static readonly DependencyProperty DataToolTipHeaderFormatSpecifiersProperty;
        public static readonly DependencyProperty DataToolTipHeaderFormatStringProperty;
        public static readonly DependencyProperty DataToolTipHeaderFormatTimeProperty;
        public static readonly DependencyProperty DataToolTipHeaderRowMarginProperty;
        public static readonly DependencyProperty DataToolTipHeaderRowVisibleProperty;
        public static readonly DependencyProperty DataToolTipHeaderTextProperty;
        public static readonly DependencyProperty DataToolTipHeaderTextColorProperty;
        public static readonly DependencyProperty DataToolTipHeaderTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipHeaderTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipHeaderTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipHeaderTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipHeaderTextMarginProperty;
        public static readonly DependencyProperty DataToolTipIncludedColumnsProperty;
        public static readonly DependencyProperty DataToolTipIncludedSeriesProperty;
        public static readonly DependencyProperty DataToolTipLabelDisplayModeProperty;
        public static readonly DependencyProperty DataToolTipLabelTextColorProperty;
        public static readonly DependencyProperty DataToolTipLabelTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipLabelTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipLabelTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipLabelTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipLabelTextMarginProperty;
        public static readonly DependencyProperty DataToolTipPositionOffsetXProperty;
        public static readonly DependencyProperty DataToolTipPositionOffsetYProperty;
        public static readonly DependencyProperty DataToolTipShouldUpdateWhenSeriesDataChangesProperty;
        public static readonly DependencyProperty DataToolTipSummaryLabelTextProperty;
        public static readonly DependencyProperty DataToolTipSummaryLabelTextColorProperty;
        public static readonly DependencyProperty DataToolTipSummaryLabelTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipSummaryLabelTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipSummaryLabelTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipSummaryLabelTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipSummaryRowMarginProperty;
        public static readonly DependencyProperty DataToolTipSummaryTitleTextProperty;
        public static readonly DependencyProperty DataToolTipSummaryTitleTextColorProperty;
        public static readonly DependencyProperty DataToolTipSummaryTitleTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipSummaryTitleTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipSummaryTitleTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipSummaryTitleTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipSummaryTitleTextMarginProperty;
        public static readonly DependencyProperty DataToolTipSummaryTypeProperty;
        public static readonly DependencyProperty DataToolTipSummaryUnitsTextProperty;
        public static readonly DependencyProperty DataToolTipSummaryUnitsTextColorProperty;
        public static readonly DependencyProperty DataToolTipSummaryUnitsTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipSummaryUnitsTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipSummaryUnitsTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipSummaryUnitsTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipSummaryValueTextColorProperty;
        public static readonly DependencyProperty DataToolTipSummaryValueTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipSummaryValueTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipSummaryValueTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipSummaryValueTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipTitleTextColorProperty;
        public static readonly DependencyProperty DataToolTipTitleTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipTitleTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipTitleTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipTitleTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipTitleTextMarginProperty;
        public static readonly DependencyProperty DataToolTipUnitsDisplayModeProperty;
        public static readonly DependencyProperty DataToolTipUnitsTextProperty;
        public static readonly DependencyProperty DataToolTipUnitsTextColorProperty;
        public static readonly DependencyProperty DataToolTipUnitsTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipUnitsTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipUnitsTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipUnitsTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipUnitsTextMarginProperty;
        public static readonly DependencyProperty DataToolTipValueFormatAbbreviationProperty;
        public static readonly DependencyProperty DataToolTipValueFormatCultureProperty;
        public static readonly DependencyProperty DataToolTipValueFormatMaxFractionsProperty;
        public static readonly DependencyProperty DataToolTipValueFormatMinFractionsProperty;
        public static readonly DependencyProperty DataToolTipValueFormatModeProperty;
        public static readonly DependencyProperty DataToolTipValueFormatSpecifiersProperty;
        public static readonly DependencyProperty DataToolTipValueFormatStringProperty;
        public static readonly DependencyProperty DataToolTipValueFormatUseGroupingProperty;
        public static readonly DependencyProperty DataToolTipValueRowMarginProperty;
        public static readonly DependencyProperty DataToolTipValueRowVisibleProperty;
        public static readonly DependencyProperty DataToolTipValueTextColorProperty;
        public static readonly DependencyProperty DataToolTipValueTextFontFamilyProperty;
        public static readonly DependencyProperty DataToolTipValueTextFontSizeProperty;
        public static readonly DependencyProperty DataToolTipValueTextFontStyleProperty;
        public static readonly DependencyProperty DataToolTipValueTextFontWeightProperty;
        public static readonly DependencyProperty DataToolTipValueTextMarginProperty;
        public static readonly DependencyProperty DataToolTipValueTextUseSeriesColorsProperty;
        public static readonly DependencyProperty DataToolTipValueTextWhenMissingDataProperty;
        /// <summary>
        /// Private write key for the read-only DomainType property, following the same
        /// key/identifier pairing as ActualBrushes.
        /// </summary>
        private static readonly DependencyPropertyKey DomainTypePropertyKey;
        public static readonly DependencyProperty DomainTypeProperty;
        public static readonly DependencyProperty ExcludedPropertiesProperty;
        public static readonly DependencyProperty FinalValueAnnotationsBackgroundProperty;
        public static readonly DependencyProperty FinalValueAnnotationsPrecisionProperty;
        public static readonly DependencyProperty FinalValueAnnotationsTextColorProperty;
        public static readonly DependencyProperty FinalValueAnnotationsVisibleProperty;
        public static readonly DependencyProperty FocusBrushProperty;
        public static readonly DependencyProperty FocusModeProperty;
        public static readonly DependencyProperty GroupSortsProperty;
        public static readonly DependencyProperty HighlightedValuesDisplayModeProperty;
        public static readonly DependencyProperty HighlightingBehaviorProperty;
        public static readonly DependencyProperty HighlightingModeProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarCornerRadiusProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarFillProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarHeightProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarInsetProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarMaxOpacityProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarModeProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarOutlineProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarPositionProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarStrokeThicknessProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarTrackEndInsetProperty;
        public static readonly DependencyProperty HorizontalViewScrollbarTrackStartInsetProperty;
        public static readonly DependencyProperty IncludedPropertiesProperty;
        public static readonly DependencyProperty InitialFilterProperty;
        public static readonly DependencyProperty InitialGroupsProperty;
        public static readonly DependencyProperty InitialHighlightFilterProperty;
        public static readonly DependencyProperty InitialSortsProperty;
        public static readonly DependencyProperty InitialSummariesProperty;
        public static readonly DependencyProperty InvalidateActionsProperty;
        /// <summary>
        /// Private write key for the read-only IsDetached property; only this class can change the
        /// flag, while anyone can read or bind to IsDetachedProperty.
        /// </summary>
        private static readonly DependencyPropertyKey IsDetachedPropertyKey;
        public static readonly DependencyProperty IsDetachedProperty;
        public static readonly DependencyProperty IsHorizontalZoomEnabledProperty;
        public static readonly DependencyProperty IsSeriesHighlightingEnabledProperty;
        public static readonly DependencyProperty IsVerticalZoomEnabledProperty;
        /// <summary>
        /// Writable identifier for the source callers assign, kept apart from the read-only
        /// ActualItemsSource identifier that only this class writes.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty;
        public static readonly DependencyProperty LegendProperty;
        public static readonly DependencyProperty LegendHighlightingModeProperty;
        public static readonly DependencyProperty LegendItemBadgeModeProperty;
        public static readonly DependencyProperty LegendItemBadgeShapeProperty;
        public static readonly DependencyProperty MarkerAutomaticBehaviorProperty;
        public static readonly DependencyProperty MarkerBrushesProperty;
        public static readonly DependencyProperty MarkerFillModeProperty;
        public static readonly DependencyProperty MarkerFillOpacityProperty;
        public static readonly DependencyProperty MarkerMaxCountProperty;
        public static readonly DependencyProperty MarkerOutlineModeProperty;
        public static readonly DependencyProperty MarkerOutlinesProperty;
        public static readonly DependencyProperty MarkerThicknessProperty;
        public static readonly DependencyProperty MarkerTypesProperty;
        public static readonly DependencyProperty OutlineModeProperty;
        public static readonly DependencyProperty OutlinesProperty;
        public static readonly DependencyProperty PlotAreaMarginProperty;
        public static readonly DependencyProperty ResolutionProperty;
        public static readonly DependencyProperty SelectionBehaviorProperty;
        public static readonly DependencyProperty SelectionBrushProperty;
        public static readonly DependencyProperty SelectionModeProperty;
        public static readonly DependencyProperty SeriesPlotAreaMarginHorizontalModeProperty;
        public static readonly DependencyProperty SeriesPlotAreaMarginVerticalModeProperty;
        public static readonly DependencyProperty ShouldAvoidAxisAnnotationCollisionsProperty;
        public static readonly DependencyProperty ShouldDisplayMockDataProperty;
        public static readonly DependencyProperty ShouldPanOnMaximumZoomProperty;
        public static readonly DependencyProperty ShouldUseSkeletonStyleForMockDataProperty;
        public static readonly DependencyProperty SubtitleProperty;
        public static readonly DependencyProperty SubtitleAlignmentProperty;
        public static readonly DependencyProperty SubtitleFontFamilyProperty;
        public static readonly DependencyProperty SubtitleFontSizeProperty;
        public static readonly DependencyProperty SubtitleFontStretchProperty;
        public static readonly DependencyProperty SubtitleFontStyleProperty;
        public static readonly DependencyProperty SubtitleFontWeightProperty;
        public static readonly DependencyProperty SubtitleForegroundProperty;
        public static readonly DependencyProperty SubtitleMarginProperty;
        public static readonly DependencyProperty ThicknessProperty;
        public static readonly DependencyProperty TitleProperty;
        public static readonly DependencyProperty TitleAlignmentProperty;
        public static readonly DependencyProperty TitleFontFamilyProperty;
        public static readonly DependencyProperty TitleFontSizeProperty;
        public static readonly DependencyProperty TitleFontStretchProperty;
        public static readonly DependencyProperty TitleFontStyleProperty;
        public static readonly DependencyProperty TitleFontWeightProperty;
        public static readonly DependencyProperty TitleForegroundProperty;
        public static readonly DependencyProperty TitleMarginProperty;
        public static readonly DependencyProperty ToolTipsProperty;
        public static readonly DependencyProperty ToolTipStyleProperty;
        public static readonly DependencyProperty ToolTipTypeProperty;
        public static readonly DependencyProperty TransitionDurationProperty;
        public static readonly DependencyProperty TransitionEasingFunctionProperty;
        public static readonly DependencyProperty TransitionInDurationProperty;
        public static readonly DependencyProperty TransitionInEasingFunctionProperty;
        public static readonly DependencyProperty TransitionOutDurationProperty;
        public static readonly DependencyProperty TransitionOutEasingFunctionProperty;
        public static readonly DependencyProperty TrendLineBrushesProperty;
        public static readonly DependencyProperty TrendLinePeriodProperty;
        public static readonly DependencyProperty TrendLineThicknessProperty;
        public static readonly DependencyProperty TrendLineTypeProperty;
        public static readonly DependencyProperty UnknownValuePlottingProperty;
        public static readonly DependencyProperty ValueLinesProperty;
        public static readonly DependencyProperty ValueLinesBrushesProperty;
        public static readonly DependencyProperty ValueLinesThicknessProperty;
        public static readonly DependencyProperty VerticalViewScrollbarCornerRadiusProperty;
        public static readonly DependencyProperty VerticalViewScrollbarFillProperty;
        public static readonly DependencyProperty VerticalViewScrollbarInsetProperty;
        public static readonly DependencyProperty VerticalViewScrollbarMaxOpacityProperty;
        public static readonly DependencyProperty VerticalViewScrollbarModeProperty;
        public static readonly DependencyProperty VerticalViewScrollbarOutlineProperty;
        public static readonly DependencyProperty VerticalViewScrollbarPositionProperty;
        public static readonly DependencyProperty VerticalViewScrollbarShouldAddAutoTrackInsetsProperty;
        public static readonly DependencyProperty VerticalViewScrollbarStrokeThicknessProperty;
        public static readonly DependencyProperty VerticalViewScrollbarTrackEndInsetProperty;
        public static readonly DependencyProperty VerticalViewScrollbarTrackStartInsetProperty;
        public static readonly DependencyProperty VerticalViewScrollbarWidthProperty;
        /// <summary>
        /// Private write key for the read-only Viewport property, using the same pairing as the
        /// other keyed properties in this class.
        /// </summary>
        private static readonly DependencyPropertyKey ViewportPropertyKey;
        public static readonly DependencyProperty ViewportProperty;
        public static readonly DependencyProperty WindowRectProperty;
        public static readonly DependencyProperty WindowRectMinHeightProperty;
        public static readonly DependencyProperty WindowRectMinWidthProperty;
        public static readonly DependencyProperty WindowSizeMinHeightProperty;
        public static readonly DependencyProperty WindowSizeMinWidthProperty;

        /// <summary>
        /// Links this wrapper to its implementation. impl must not be null: the ExternalObject
        /// assignment dereferences it and would throw a NullReferenceException. The back-link is
        /// set before the event subscription, so any PropertyChanged notification that reaches the
        /// handler finds the implementation already pointing at this wrapper.
        /// </summary>
        internal XamDomainChart(DomainChart impl) {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
            // The as cast yields null rather than throwing when the implementation does not
            // implement INotifyPropertyChanged. In that case no handler is attached and
            // implementation-side property changes are not observed by this constructor's wiring.
            var implAsINotifyPropChanged = this._implementation as INotifyPropertyChanged;
            if (implAsINotifyPropChanged != null) {
                // The subscription makes the implementation hold a delegate that references this
                // wrapper. Together with ExternalObject, this means the implementation keeps the
                // wrapper reachable for as long as the implementation itself is reachable.
                implAsINotifyPropChanged.PropertyChanged += OnImplementation_PropertyChangedImpl;
            }
        }
        /// <summary>
        /// Delegate storage for handlers. Like any delegate field, each starts null, so code that
        /// invokes one has to check for null first. Combining handlers with += builds a new
        /// multicast delegate rather than changing the old one in place.
        /// </summary>
        private CalloutRenderStyleUpdatingEventHandler _calloutRenderStyleUpdating;
        private CalloutStyleUpdatingEventHandler _calloutStyleUpdating;
        private FilterStringErrorsParsingEventHandler _filterStringErrorsParsing;
        /// <summary>
        /// Both focused and selected item changes use the
        /// SeriesViewerSelectedSeriesItemsChangedEventHandler delegate type, so one method with
        /// that signature can be attached to either.
        /// </summary>
        private SeriesViewerSelectedSeriesItemsChangedEventHandler _focusedSeriesItemsChanged;
        /// <summary>
        /// Typed as PropertyChangedEventHandler, the delegate type that INotifyPropertyChanged uses
        /// for its PropertyChanged event; it is null until assigned.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        private SeriesViewerSelectedSeriesItemsChangedEventHandler _selectedSeriesItemsChanged;
        /// <summary>
        /// Series additions and removals share the ChartSeriesEventHandler type, so a single method
        /// can react to both.
        /// </summary>
        private ChartSeriesEventHandler _seriesAdded;
        /// <summary>
        /// The five pointer fields, for down, enter, leave, move and up, share one delegate type,
        /// so one handler method can serve all of them and tell them apart only by which field
        /// invoked it.
        /// </summary>
        private DomainChartSeriesPointerEventHandler _seriesPointerDown;
        private DomainChartSeriesPointerEventHandler _seriesPointerEnter;
        private DomainChartSeriesPointerEventHandler _seriesPointerLeave;
        private DomainChartSeriesPointerEventHandler _seriesPointerMove;
        private DomainChartSeriesPointerEventHandler _seriesPointerUp;
        private ChartSeriesEventHandler _seriesRemoved;
        /// <summary>
        /// A const rather than a readonly field, because attribute arguments such as the
        /// TemplatePart name above must be compile-time constants. Renaming the template element
        /// means changing this value and the template together.
        /// </summary>
        private const string DataChartElementName = "DataChart";

        /// <summary>
        /// Gets the collection of brushes applied to a series based on its index within the Series collection.
        /// </summary>
        public Infragistics.BrushCollection ActualBrushes {
            // Casts the object returned by GetValue. A stored null yields a null collection,
            // because a reference-type cast of null succeeds; a stored object of another type
            // would throw InvalidCastException.
            get {
                return (Infragistics.BrushCollection)GetValue(XamDomainChart.ActualBrushesProperty);
            }
            // Writes through the private key. Calling SetValue with ActualBrushesProperty instead
            // would be rejected, because that identifier belongs to a read-only property.
            private set {
                SetValue(XamDomainChart.ActualBrushesPropertyKey, value);
            }
        }

        /// <summary>
        /// Gets the effective DataSource object used to populate the domain chart.
        /// </summary>
        [System.Runtime.CompilerServices.TSWidgetMemberName("ActualDataSource")]
        public object ActualItemsSource {
            // The cast to object changes nothing; the value comes back exactly as the property
            // system holds it.
            get {
                return (object)GetValue(XamDomainChart.ActualItemsSourceProperty);
            }
            // Private and keyed, like the ActualBrushes setter, so assignments come only from
            // inside this class.
            private set {
                SetValue(XamDomainChart.ActualItemsSourcePropertyKey, value);
            }
        }

        /// <summary>
        /// Gets the collection of brushes used to outline a series based on its index within the Series collection.
        /// </summary>
        public Infragistics.BrushCollection ActualOutlines {
            get {
                return (Infragistics.BrushCollection)GetValue(XamDomainChart.ActualOutlinesProperty);
            }
            set {
                SetValue(XamDomainChart.ActualOutlinesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether grid lines are aligned to pixels.
        /// </summary>
        public bool AlignsGridLinesToPixels {
            // Unboxes the stored value. This succeeds only when the property holds a bool;
            // unboxing a stored null to bool throws a NullReferenceException.
            get {
                return (bool)GetValue(XamDomainChart.AlignsGridLinesToPixelsProperty);
            }
            // XAML loading, bindings, styles and animations write through SetValue on the
            // identifier directly and never call this setter. Logic placed here would therefore
            // not run for them; change handling belongs in the property's metadata callbacks.
            set {
                SetValue(XamDomainChart.AlignsGridLinesToPixelsProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates whether the series are animated when an axis range changes.
        /// </summary>
        public bool AnimateSeriesWhenAxisRangeChanges {
            get {
                return (bool)GetValue(XamDomainChart.AnimateSeriesWhenAxisRangeChangesProperty);
            }
            // Assigning the value the property already holds leaves the effective value unchanged,
            // and WPF raises no property-changed callback when the effective value does not
            // change.
            set {
                SetValue(XamDomainChart.AnimateSeriesWhenAxisRangeChangesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates the alpha channel value (between 0 and 1.0 inclusive) for the color used to fill areas in series such as ColumnSeries or LineSeries.
        /// </summary>
        public double AreaFillOpacity {
            // Unboxing needs the exact stored type. A boxed int holding 1 would fail this cast
            // even though it converts to 1.0, so the stored value must be a double.
            get {
                return (double)GetValue(XamDomainChart.AreaFillOpacityProperty);
            }
            // This wrapper does no range check: values such as 1.5 or -0.2 reach SetValue
            // unchanged, so the 0 to 1 limit in the summary is not kept by this code.
            set {
                SetValue(XamDomainChart.AreaFillOpacityProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a boolean value that determines whether a callout is shown instead of a tooltip during mouse hover.
        /// </summary>
        public bool AutoCalloutsVisible {
            get {
                return (bool)GetValue(XamDomainChart.AutoCalloutsVisibleProperty);
            }
            // Stored as an independent flag; assigning it does not write CalloutsVisible or any
            // other callout property.
            set {
                SetValue(XamDomainChart.AutoCalloutsVisibleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the collection of brushes applied to the series.
        /// </summary>
        public Infragistics.BrushCollection Brushes {
            // Brushes is the writable input, while ActualBrushes is read-only and set only inside
            // this class. Reading Brushes returns the collection object that was assigned, not a
            // copy.
            get {
                return (Infragistics.BrushCollection)GetValue(XamDomainChart.BrushesProperty);
            }
            // Assigning replaces the collection reference held in the property. Adding or removing
            // brushes in an already assigned collection does not go through SetValue, so the
            // property system sees no change for such edits.
            set {
                SetValue(XamDomainChart.BrushesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the collection of positions and priorities for rendering callouts.
        /// </summary>
        [System.Runtime.CompilerServices.JsonAPITreatAsCollection]
        public CalloutPlacementPositionsCollection CalloutsAllowedPositions {
            // The cast requires the stored value to be a CalloutPlacementPositionsCollection or
            // null; any other object would throw InvalidCastException.
            get {
                return (CalloutPlacementPositionsCollection)GetValue(XamDomainChart.CalloutsAllowedPositionsProperty);
            }
            // Replaces the whole collection reference. Entries added later to the same collection
            // object bypass SetValue, just as with Brushes.
            set {
                SetValue(XamDomainChart.CalloutsAllowedPositionsProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a path to the content property on the object in the callout data source.
        /// </summary>					
        public string CalloutsContentMemberPath {
            get {
                return (string)GetValue(XamDomainChart.CalloutsContentMemberPathProperty);
            }
            // The path is stored as a plain string, so a misspelled member name is not caught by
            // this setter.
            set {
                SetValue(XamDomainChart.CalloutsContentMemberPathProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a data object for use in querying a collection of callouts.
        /// </summary>
        [System.Runtime.CompilerServices.JsonAPIIncludeMember]
        [System.Runtime.CompilerServices.JsonAPITreatAsRef]
        [System.Runtime.CompilerServices.TSWidgetMemberName("calloutsDataSource")]
        public System.Collections.IEnumerable CalloutsItemsSource {
            // Any IEnumerable is accepted, including a non-generic one; the getter casts back to
            // that interface.
            get {
                return (System.Collections.IEnumerable)GetValue(XamDomainChart.CalloutsItemsSourceProperty);
            }
            // Stored by reference, so the chart sees the same enumerable object the caller passed
            // rather than a snapshot. Enumerating it later reflects whatever the collection holds
            // at that time.
            set {
                SetValue(XamDomainChart.CalloutsItemsSourceProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a path to the label property on the object in the callout data source.
        /// </summary>					
        public string CalloutsLabelMemberPath {
            get {
                return (string)GetValue(XamDomainChart.CalloutsLabelMemberPathProperty);
            }
            set {
                // Like the other member paths, the label path is an independent string property:
                // setting it does not change the content, X or Y paths.
                SetValue(XamDomainChart.CalloutsLabelMemberPathProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the CalloutStyleUpdating event is enabled. When disabled, eliminates unnecessary overhead from repeated .NET object creation for each callout style updated.
        /// </summary>
        public bool CalloutStyleUpdatingEventEnabled {
            get {
                return (bool)GetValue(XamDomainChart.CalloutStyleUpdatingEventEnabledProperty);
            }
            set {
                // Stored as a plain flag alongside the other callout settings; this setter does
                // not add or remove any CalloutStyleUpdating handler.
                SetValue(XamDomainChart.CalloutStyleUpdatingEventEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a boolean value that determines whether all callouts are shown.
        /// </summary>
        public bool CalloutsVisible {
            get {
                return (bool)GetValue(XamDomainChart.CalloutsVisibleProperty);
            }
            set {
                // Independent of AutoCalloutsVisible: each flag has its own identifier, so setting
                // one leaves the other as it was.
                SetValue(XamDomainChart.CalloutsVisibleProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a path to the x-value member within the callouts data source.
        /// </summary>					
        public string CalloutsXMemberPath {
            get {
                return (string)GetValue(XamDomainChart.CalloutsXMemberPathProperty);
            }
            set {
                // The X path is stored separately from the Y path. A caller that wants callouts
                // positioned on both axes sets both strings.
                SetValue(XamDomainChart.CalloutsXMemberPathProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a path to the y-value member within the callouts data source.
        /// </summary>					
        public string CalloutsYMemberPath {
            get {
                return (string)GetValue(XamDomainChart.CalloutsYMemberPathProperty);
            }
            set {
                // Paired with CalloutsXMemberPath, but the two are independent properties, so
                // setting one never changes the other.
                SetValue(XamDomainChart.CalloutsYMemberPathProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets a delegate that when invoked will notify the widget that the action is completed.
        /// </summary>
        public Action<Infragistics.Controls.Toolbar.ToolCommand> CommandCompleted {
            get {
                // The delegate itself is the property value. The reference cast returns null for a
                // stored null and throws InvalidCastException for a delegate of any other type.
                return (Action<Infragistics.Controls.Toolbar.ToolCommand>)GetValue(XamDomainChart.CommandCompletedProperty);
            }
            set {
                // Code that invokes the returned delegate must handle null, because this
                // reference-type property can hold null.
                SetValue(XamDomainChart.CommandCompletedProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the computed plot margin mode, which determines where the plot area margins are calculated from.
        /// </summary>
        public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode {
            get {
                // Unboxing to an enum succeeds for a boxed value of that enum or of its underlying
                // integral type; any other stored type throws.
                return (ComputedPlotAreaMarginMode)GetValue(XamDomainChart.ComputedPlotAreaMarginModeProperty);
            }
            set {
                // Enum values outside the declared members are not rejected by this wrapper; C#
                // allows such casts, and the setter passes them to SetValue as given.
                SetValue(XamDomainChart.ComputedPlotAreaMarginModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the boolean value indicating the visibility of the axis annotation indicating the proper coordinate position of the crosshairs.
        /// </summary>
        public bool CrosshairsAnnotationEnabled {
            get {
                return (bool)GetValue(XamDomainChart.CrosshairsAnnotationEnabledProperty);
            }
            set {
                // Stored as its own flag, separate from the crosshair display mode and line
                // settings declared with the other identifiers above.
                SetValue(XamDomainChart.CrosshairsAnnotationEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the background applied to x-axis crosshairs annotation.
        /// </summary>
        public System.Windows.Media.Brush CrosshairsAnnotationXAxisBackground {
            get {
                // Brushes are Freezable objects. If the returned brush is frozen, changing its
                // colour in place throws; assigning a new brush through the setter works either
                // way.
                return (System.Windows.Media.Brush)GetValue(XamDomainChart.CrosshairsAnnotationXAxisBackgroundProperty);
            }
            set {
                // Stores the brush reference. Sharing one brush between this property and another
                // means that changing the unfrozen brush affects both.
                SetValue(XamDomainChart.CrosshairsAnnotationXAxisBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the precision setting for formatting the crosshairs annotation value on the x-axis.
        /// </summary>
        public int CrosshairsAnnotationXAxisPrecision {
            get {
                // Unboxes an int. The stored value must be exactly an int; a boxed long or double
                // would fail the cast.
                return (int)GetValue(XamDomainChart.CrosshairsAnnotationXAxisPrecisionProperty);
            }
            set {
                // This wrapper does no range check, so a negative precision is passed to SetValue
                // unchanged.
                SetValue(XamDomainChart.CrosshairsAnnotationXAxisPrecisionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the foreground applied to x-axis crosshairs annotation.
        /// </summary>
        public System.Windows.Media.Brush CrosshairsAnnotationXAxisTextColor {
            get {
                // The text brush is held separately from the background brush, so the two can be
                // styled independently.
                return (System.Windows.Media.Brush)GetValue(XamDomainChart.CrosshairsAnnotationXAxisTextColorProperty);
            }
            set {
                SetValue(XamDomainChart.CrosshairsAnnotationXAxisTextColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the background applied to y-axis crosshairs annotation.
        /// </summary>
        public System.Windows.Media.Brush CrosshairsAnnotationYAxisBackground {
            get {
                // Y-axis counterpart of the x-axis background. The axes are set independently, so
                // matching their styles takes two assignments.
                return (System.Windows.Media.Brush)GetValue(XamDomainChart.CrosshairsAnnotationYAxisBackgroundProperty);
            }
            set {
                SetValue(XamDomainChart.CrosshairsAnnotationYAxisBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the precision setting for formatting the crosshairs annotation value on the y-axis.
        /// </summary>
        public int CrosshairsAnnotationYAxisPrecision {
            get {
                // Unboxes an int, as for the x-axis precision. The x-axis precision is untouched
                // when this value changes.
                return (int)GetValue(XamDomainChart.CrosshairsAnnotationYAxisPrecisionProperty);
            }
            set {
                // Passed to SetValue without a range check, like the x-axis precision setter.
                SetValue(XamDomainChart.CrosshairsAnnotationYAxisPrecisionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the foreground applied to y-axis crosshairs annotation.
        /// </summary>
        public System.Windows.Media.Brush CrosshairsAnnotationYAxisTextColor {
            get {
                // Y-axis counterpart of CrosshairsAnnotationXAxisTextColor; the same frozen-brush
                // rule applies to the returned brush.
                return (System.Windows.Media.Brush)GetValue(XamDomainChart.CrosshairsAnnotationYAxisTextColorProperty);
            }
            set {
                // Stores the brush reference as given. Setting it does not alter the x-axis text
                // colour or either annotation background.
                SetValue(XamDomainChart.CrosshairsAnnotationYAxisTextColorProperty, value);
            }
        }
    }
}
