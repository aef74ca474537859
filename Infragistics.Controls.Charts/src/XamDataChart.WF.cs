/*
 * Holds the chart's public settings for highlighting, legend badges, trend lines, tooltips,
 * crosshairs and their axis annotations, final-value annotations, callouts, value lines and the
 * two view scrollbars, each kept in its own private backing field. Every setter compares the
 * incoming value with the current one and, only when they differ, stores it and then calls
 * OnPropertyUpdated with the property's name constant, the old value and the new value. The field
 * is written before that call, so a handler that reads the property back sees the new value. No
 * setter validates, clamps or copies its input.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;

using Infragistics.Windows.DataVisualization;

namespace Infragistics.Controls.Charts {
    abstract partial class DomainChart {

        #region Public Properties

        #region HighlightingMode

        /// <summary>
        /// Declares "auto" as its widget default string. The current value is read through the
        /// getter into oldValue before anything is written, so OnPropertyUpdated can be given both
        /// the previous and the incoming mode.
        /// </summary>
        [WidgetDefaultString("auto")]
        public SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode {
            get { return _SeriesPlotAreaMarginVerticalMode; }
            set
            {
                SeriesPlotAreaMarginVerticalMode oldValue = this.SeriesPlotAreaMarginVerticalMode;

                // Enum values compare by value, so assigning the mode already in effect returns
                // without storing or notifying.
                if (value != oldValue)
                {
                    _SeriesPlotAreaMarginVerticalMode = value;
                    // The new value is read back through the getter, which returns the field just
                    // written, so the handler receives exactly what was assigned.
                    OnPropertyUpdated(SeriesPlotAreaMarginVerticalModePropertyName, oldValue, this.SeriesPlotAreaMarginVerticalMode);
                }
            }
        }

        /// <summary>
        /// Follows the same order as the property above: read the old value, compare, store, then
        /// notify. Its declared widget default is "auto".
        /// </summary>
        [WidgetDefaultString("auto")]
        public SeriesHighlightingMode HighlightingMode {
            get { return _HighlightingMode; }
            set {
                SeriesHighlightingMode oldValue = this.HighlightingMode;

                // Only a real change reaches OnPropertyUpdated under HighlightingModePropertyName,
                // so repeated assignments of the same mode cause no repeated work downstream.
                if (value != oldValue) {
                    _HighlightingMode = value;
                    OnPropertyUpdated(HighlightingModePropertyName, oldValue, this.HighlightingMode);
                }
            }
        }

        /// <summary>
        /// Same compare, store and notify sequence, with "auto" as the declared widget default.
        /// </summary>
        [WidgetDefaultString("auto")]
        public SeriesHighlightingBehavior HighlightingBehavior
        {
            get { return _HighlightingBehavior; }
            set
            {
                // Reads the current value without the this qualifier. It still resolves to the
                // same getter, so the behaviour matches the neighbouring properties.
                SeriesHighlightingBehavior oldValue = HighlightingBehavior;

                if (value != oldValue)
                {
                    _HighlightingBehavior = value;
                    OnPropertyUpdated(HighlightingBehaviorPropertyName, oldValue, HighlightingBehavior);
                }
            }
        }
        #endregion

        #region LegendHighlightingMode

        /// <summary>
        /// Declares "auto" as its widget default. It is stored and reported separately from the
        /// series highlighting properties above, so changing one does not change the others.
        /// </summary>
        [WidgetDefaultString("auto")]
        public LegendHighlightingMode LegendHighlightingMode {
            get { return _LegendHighlightingMode; }
            set {
                LegendHighlightingMode oldValue = this.LegendHighlightingMode;

                // Equal enum values short-circuit here, leaving the field and any listeners
                // untouched.
                if (value != oldValue) {
                    _LegendHighlightingMode = value;
                    OnPropertyUpdated(LegendHighlightingModePropertyName, oldValue, this.LegendHighlightingMode);
                }
            }
        }
        #endregion

        #region LegendItemBadgeShape

        /// <summary>
        /// Declares "automatic" as its widget default string, unlike the "auto" used by the
        /// highlighting modes.
        /// </summary>
        [WidgetDefaultString("automatic")]
        public LegendItemBadgeShape LegendItemBadgeShape {
            get { return _LegendItemBadgeShape; }
            set {
                LegendItemBadgeShape oldValue = this.LegendItemBadgeShape;

                // Only a different shape is stored and passed to OnPropertyUpdated together with
                // the shape it replaces.
                if (value != oldValue) {
                    _LegendItemBadgeShape = value;
                    OnPropertyUpdated(LegendItemBadgeShapePropertyName, oldValue, this.LegendItemBadgeShape);
                }
            }
        }
        #endregion

        #region LegendItemBadgeMode

        /// <summary>
        /// Declares "simplified" as its widget default string. The setter has the same shape as the
        /// badge-shape property, so the two badge settings change and notify independently.
        /// </summary>
        [WidgetDefaultString("simplified")]
        public LegendItemBadgeMode LegendItemBadgeMode {
            get { return _LegendItemBadgeMode; }
            set {
                LegendItemBadgeMode oldValue = this.LegendItemBadgeMode;

                if (value != oldValue)
                {
                    _LegendItemBadgeMode = value;
                    OnPropertyUpdated(LegendItemBadgeModePropertyName, oldValue, this.LegendItemBadgeMode);
                }
            }
        }
        #endregion

        #region TrendLinePeriod

        /// <summary>
        /// Declares 7 as its widget default number. There is no range check, so zero, negative or
        /// very large periods are stored and forwarded to OnPropertyUpdated exactly as given.
        /// </summary>
        [WidgetDefaultNumber(7)]
        public int TrendLinePeriod {
            get { return _TrendLinePeriod; }
            set {
                int oldValue = TrendLinePeriod;

                // Example: with the period at 7, assigning 7 does nothing. Assigning 14 stores 14
                // and reports old 7 and new 14 under TrendLinePeriodPropertyName.
                if (value != oldValue) {
                    _TrendLinePeriod = value;
                    OnPropertyUpdated(TrendLinePeriodPropertyName, oldValue, TrendLinePeriod);
                }
            }
        }
        #endregion

        #region ToolTipType

        /// <summary>
        /// Declares "data" as its widget default string, and uses the same compare, store and
        /// notify order.
        /// </summary>
        [WidgetDefaultString("data")]
        public ToolTipType ToolTipType {
            get { return _ToolTipType; }
            set {
                ToolTipType oldValue = this.ToolTipType;

                if (value != oldValue) {
                    _ToolTipType = value;
                    OnPropertyUpdated(ToolTipTypePropertyName, oldValue, this.ToolTipType);
                }
            }
        }
        #endregion

        #region CrosshairsDisplayMode

        /// <summary>
        /// Declares "auto" as its widget default. Display mode, snapping, line brushes, line
        /// thickness and annotation settings each have their own field and name constant, so each
        /// reports its own change.
        /// </summary>
        [WidgetDefaultString("auto")]
        public CrosshairsDisplayMode CrosshairsDisplayMode
        {
            get { return _CrosshairsDisplayMode; }
            set
            {
                CrosshairsDisplayMode oldValue = this.CrosshairsDisplayMode;

                // Equal enum values end the setter here with no notification.
                if (value != oldValue)
                {
                    _CrosshairsDisplayMode = value;
                    OnPropertyUpdated(CrosshairsDisplayModePropertyName, oldValue, this.CrosshairsDisplayMode);
                }
            }
        }
        #endregion

        #region CrosshairsSnapToData

        /// <summary>
        /// Declares false as its widget default. A bool has only two states, so any assignment that
        /// passes the test is a toggle and produces exactly one notification.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool CrosshairsSnapToData {
            get { return _CrosshairsSnapToData; }
            set {
                bool oldValue = CrosshairsSnapToData;

                if (value != oldValue) {
                    _CrosshairsSnapToData = value;
                    OnPropertyUpdated(CrosshairsSnapToDataPropertyName, oldValue, CrosshairsSnapToData);
                }
            }
        }
        #endregion

        #region CrosshairsLineVerticalStroke

        /// <summary>
        /// Has no default attribute. Reassigning the same brush instance is ignored. Replacing a
        /// brush with null, or null with a brush, counts as a change and is stored and reported
        /// like any other value.
        /// </summary>
        public Brush CrosshairsLineVerticalStroke {
            get { return _CrosshairsLineVerticalStroke; }
            set {
                Brush oldValue = CrosshairsLineVerticalStroke;

                // Edits made to the current brush object do not pass through this setter, so they
                // raise no notification from here.
                if (value != oldValue) {
                    _CrosshairsLineVerticalStroke = value;
                    OnPropertyUpdated(CrosshairsLineVerticalStrokePropertyName, oldValue, CrosshairsLineVerticalStroke);
                }
            }
        }
        #endregion

        #region CrosshairsLineThickness

        /// <summary>
        /// Declares double.NaN as its widget default and carries TreatAsDP. Because NaN never
        /// equals itself, assigning NaN while the value is already NaN still passes the test. That
        /// raises another notification with NaN as both the old and the new value.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [TreatAsDP]
        public double CrosshairsLineThickness {
            get { return _CrosshairsLineThickness; }
            set {
                double oldValue = CrosshairsLineThickness;

                // For ordinary numbers the test is exact floating-point inequality, so 1.0
                // followed by 1.0 is ignored, while any tiny difference is reported.
                if (value != oldValue) {
                    _CrosshairsLineThickness = value;
                    OnPropertyUpdated(CrosshairsLineThicknessPropertyName, oldValue, CrosshairsLineThickness);
                }
            }
        }
        #endregion

        #region CrosshairsLineHorizontalStroke

        /// <summary>
        /// Kept separate from the vertical line brush, so each crosshair line can take its own
        /// brush and notifies under its own name.
        /// </summary>
        public Brush CrosshairsLineHorizontalStroke {
            get { return _CrosshairsLineHorizontalStroke; }
            set {
                Brush oldValue = CrosshairsLineHorizontalStroke;

                if (value != oldValue) {
                    _CrosshairsLineHorizontalStroke = value;
                    OnPropertyUpdated(CrosshairsLineHorizontalStrokePropertyName, oldValue, CrosshairsLineHorizontalStroke);
                }
            }
        }
        #endregion

        #region CrosshairsAnnotationEnabled

        /// <summary>
        /// Declares true as its widget default, unlike most flags in this group. Turning it off
        /// stores false and reports the change like any other toggle.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool CrosshairsAnnotationEnabled {
            get { return _CrosshairsAnnotationEnabled; }
            set {
                bool oldValue = CrosshairsAnnotationEnabled;

                if (value != oldValue) {
                    _CrosshairsAnnotationEnabled = value;
                    OnPropertyUpdated(CrosshairsAnnotationEnabledPropertyName, oldValue, CrosshairsAnnotationEnabled);
                }
            }
        }
        #endregion

        #region CrosshairsAnnotationXAxisBackground

        /// <summary>
        /// The X and Y axis annotation backgrounds are independent brushes. Each is compared by
        /// instance and each may hold null.
        /// </summary>
        public Brush CrosshairsAnnotationXAxisBackground {
            get { return _CrosshairsAnnotationXAxisBackground; }
            set {
                Brush oldValue = CrosshairsAnnotationXAxisBackground;

                if (value != oldValue) {
                    _CrosshairsAnnotationXAxisBackground = value;
                    OnPropertyUpdated(CrosshairsAnnotationXAxisBackgroundPropertyName, oldValue, CrosshairsAnnotationXAxisBackground);
                }
            }
        }
        #endregion

        #region CrosshairsAnnotationYAxisBackground

        /// <summary>
        /// Mirrors the X axis background setter with its own field and name constant.
        /// </summary>
        public Brush CrosshairsAnnotationYAxisBackground {
            get { return _CrosshairsAnnotationYAxisBackground; }
            set {
                Brush oldValue = CrosshairsAnnotationYAxisBackground;

                if (value != oldValue) {
                    _CrosshairsAnnotationYAxisBackground = value;
                    OnPropertyUpdated(CrosshairsAnnotationYAxisBackgroundPropertyName, oldValue, CrosshairsAnnotationYAxisBackground);
                }
            }
        }
        #endregion

        #region CrosshairsAnnotationXAxisTextColor

        /// <summary>
        /// Holds the brush used for the X axis annotation text. Same compare-by-instance rule as
        /// the other brushes.
        /// </summary>
        public Brush CrosshairsAnnotationXAxisTextColor {
            get { return _CrosshairsAnnotationXAxisTextColor; }
            set {
                Brush oldValue = CrosshairsAnnotationXAxisTextColor;

                if (value != oldValue) {
                    _CrosshairsAnnotationXAxisTextColor = value;
                    OnPropertyUpdated(CrosshairsAnnotationXAxisTextColorPropertyName, oldValue, CrosshairsAnnotationXAxisTextColor);
                }
            }
        }
        #endregion

        #region CrosshairsAnnotationYAxisTextColor

        /// <summary>
        /// Mirrors the X axis text brush with its own field and name constant.
        /// </summary>
        public Brush CrosshairsAnnotationYAxisTextColor {
            get { return _CrosshairsAnnotationYAxisTextColor; }
            set {
                Brush oldValue = CrosshairsAnnotationYAxisTextColor;

                if (value != oldValue) {
                    _CrosshairsAnnotationYAxisTextColor = value;
                    OnPropertyUpdated(CrosshairsAnnotationYAxisTextColorPropertyName, oldValue, CrosshairsAnnotationYAxisTextColor);
                }
            }
        }

        #endregion

        #region CrosshairsAnnotationXAxisPrecision

        /// <summary>
        /// Declares -1 as its widget default number. Any int, including other negative values, is
        /// stored without checks.
        /// </summary>
        [WidgetDefaultNumber(-1)]
        public int CrosshairsAnnotationXAxisPrecision {
            get { return _CrosshairsAnnotationXAxisPrecision; }
            set {
                int oldValue = CrosshairsAnnotationXAxisPrecision;

                if (value != oldValue) {
                    _CrosshairsAnnotationXAxisPrecision = value;
                    OnPropertyUpdated(CrosshairsAnnotationXAxisPrecisionPropertyName, oldValue, CrosshairsAnnotationXAxisPrecision);
                }
            }
        }
        #endregion

        #region CrosshairsAnnotationYAxisPrecision

        /// <summary>
        /// Same as the X axis precision. The two are independent, so one axis can be changed
        /// without reporting the other.
        /// </summary>
        [WidgetDefaultNumber(-1)]
        public int CrosshairsAnnotationYAxisPrecision {
            get { return _CrosshairsAnnotationYAxisPrecision; }
            set {
                int oldValue = CrosshairsAnnotationYAxisPrecision;

                if (value != oldValue) {
                    _CrosshairsAnnotationYAxisPrecision = value;
                    OnPropertyUpdated(CrosshairsAnnotationYAxisPrecisionPropertyName, oldValue, CrosshairsAnnotationYAxisPrecision);
                }
            }
        }
        #endregion

        #region ShouldAvoidAxisAnnotationCollisions

        /// <summary>
        /// Declares false as its widget default. It is a plain flag with the usual compare, store
        /// and notify order.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool ShouldAvoidAxisAnnotationCollisions {
            get { return _ShouldAvoidAxisAnnotationCollisions; }
            set {
                bool oldValue = ShouldAvoidAxisAnnotationCollisions;

                if (value != oldValue) {
                    _ShouldAvoidAxisAnnotationCollisions = value;
                    OnPropertyUpdated(ShouldAvoidAxisAnnotationCollisionsPropertyName, oldValue, ShouldAvoidAxisAnnotationCollisions);
                }
            }
        }
        #endregion

        #region ShouldPanOnMaximumZoom

        /// <summary>
        /// Declares true as its widget default. Unlike most setters above, it reads and reports the
        /// backing field directly instead of going through the getter. The result is the same
        /// because the getter is a plain field read.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool ShouldPanOnMaximumZoom {
            get { return _ShouldPanOnMaximumZoom; }
            set {
                bool oldValue = _ShouldPanOnMaximumZoom;

                if (value != oldValue) {
                    _ShouldPanOnMaximumZoom = value;
                    OnPropertyUpdated(ShouldPanOnMaximumZoomPropertyName, oldValue, _ShouldPanOnMaximumZoom);
                }
            }
        }
        #endregion

        #region FinalValueAnnotationsVisible

        /// <summary>
        /// Declares false as its widget default. The background, text brush and precision below are
        /// separate properties, and each notifies on its own.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool FinalValueAnnotationsVisible {
            get { return _FinalValueAnnotationsVisible; }
            set {
                bool oldValue = FinalValueAnnotationsVisible;

                if (value != oldValue) {
                    _FinalValueAnnotationsVisible = value;
                    OnPropertyUpdated(FinalValueAnnotationsVisiblePropertyName, oldValue, FinalValueAnnotationsVisible);
                }
            }
        }
        #endregion

        #region FinalValueAnnotationsBackground

        /// <summary>
        /// Brush is compared by instance and null is accepted and reported.
        /// </summary>
        public Brush FinalValueAnnotationsBackground {
            get { return _FinalValueAnnotationsBackground; }
            set {
                Brush oldValue = FinalValueAnnotationsBackground;

                if (value != oldValue) {
                    _FinalValueAnnotationsBackground = value;
                    OnPropertyUpdated(FinalValueAnnotationsBackgroundPropertyName, oldValue, FinalValueAnnotationsBackground);
                }
            }
        }
        #endregion

        #region FinalValueAnnotationsTextColor

        /// <summary>
        /// Same brush rules as the background setter, under
        /// FinalValueAnnotationsTextColorPropertyName.
        /// </summary>
        public Brush FinalValueAnnotationsTextColor {
            get { return _FinalValueAnnotationsTextColor; }
            set {
                Brush oldValue = FinalValueAnnotationsTextColor;

                if (value != oldValue) {
                    _FinalValueAnnotationsTextColor = value;
                    OnPropertyUpdated(FinalValueAnnotationsTextColorPropertyName, oldValue, FinalValueAnnotationsTextColor);
                }
            }
        }
        #endregion

        #region FinalValueAnnotationsPrecision

        /// <summary>
        /// Declares -1 as its widget default number and applies no range check, matching the
        /// crosshair annotation precisions.
        /// </summary>
        [WidgetDefaultNumber(-1)]
        public int FinalValueAnnotationsPrecision {
            get { return _FinalValueAnnotationsPrecision; }
            set {
                int oldValue = FinalValueAnnotationsPrecision;

                if (value != oldValue) {
                    _FinalValueAnnotationsPrecision = value;
                    OnPropertyUpdated(FinalValueAnnotationsPrecisionPropertyName, oldValue, FinalValueAnnotationsPrecision);
                }
            }
        }
        #endregion

        #region AutoCalloutsVisible
        /// <summary>
        /// Declares false as its widget default. Its backing field is _autoCalloutsVisible, so any
        /// code that touches the field directly must use that exact name.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool AutoCalloutsVisible {
            get { return _autoCalloutsVisible; }
            set {
                bool oldValue = AutoCalloutsVisible;

                if (value != oldValue) {
                    _autoCalloutsVisible = value;
                    OnPropertyUpdated(AutoCalloutsVisiblePropertyName, oldValue, AutoCalloutsVisible);
                }
            }
        }
        #endregion

        #region CalloutsVisible
        /// <summary>
        /// Declares false as its widget default. It is a separate flag from AutoCalloutsVisible
        /// with its own field and name constant, so toggling one never changes or reports the
        /// other.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool CalloutsVisible {
            get { return _CalloutsVisible; }
            set {
                bool oldValue = CalloutsVisible;

                if (value != oldValue) {
                    _CalloutsVisible = value;
                    OnPropertyUpdated(CalloutsVisiblePropertyName, oldValue, CalloutsVisible);
                }
            }
        }
        #endregion

        #region CalloutStyleUpdatingEventEnabled
        /// <summary>
        /// Has no default attribute. It only stores the flag and reports a change; whatever reacts
        /// to it does so through OnPropertyUpdated.
        /// </summary>
        public bool CalloutStyleUpdatingEventEnabled {
            get { return _CalloutStyleUpdatingEventEnabled; }
            set {
                bool oldValue = CalloutStyleUpdatingEventEnabled;

                if (value != oldValue) {
                    _CalloutStyleUpdatingEventEnabled = value;
                    OnPropertyUpdated(CalloutStyleUpdatingEventEnabledPropertyName, oldValue, CalloutStyleUpdatingEventEnabled);
                }
            }
        }
        #endregion

        #region CalloutsItemsSource
        /// <summary>
        /// Callout items source.
        /// </summary>
        [TSSuppressWidgetMember]
        [DontObfuscate]
        [JsonAPIIncludeMember]
        [JsonAPITreatAsRef]
        [TSWidgetMemberName("calloutsDataSource")]
        [WFWidgetMemberName("CalloutsDataSource")]
        public IEnumerable CalloutsItemsSource {
            // Exposed as calloutsDataSource or CalloutsDataSource under the widget-naming
            // attributes, while the property and backing field keep the CalloutsItemsSource name.
            get { return _CalloutsItemsSource; }
            set {
                IEnumerable oldValue = CalloutsItemsSource;

                // The operands are typed as IEnumerable, so != is a reference comparison.
                // Assigning the same collection object does nothing. Adding or removing items in
                // that collection never runs this setter, so such edits produce no notification
                // from here.
                if (value != oldValue) {
                    _CalloutsItemsSource = value;
                    OnPropertyUpdated(CalloutsItemsSourcePropertyName, oldValue, CalloutsItemsSource);
                }
            }
        }
        #endregion

        #region CalloutsAllowedPositions
        /// <summary>
        /// Allowed positions for Callouts.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsCollection]
        public CalloutPlacementPositionsCollection CalloutsAllowedPositions {
            // Replacing the collection instance stores and reports it. Changing the items inside
            // the current collection does not run this setter.
            get { return _CalloutsAllowedPositions; }
            set {
                CalloutPlacementPositionsCollection oldValue = CalloutsAllowedPositions;

                if (value != oldValue) {
                    _CalloutsAllowedPositions = value;
                    OnPropertyUpdated(CalloutsAllowedPositionsPropertyName, oldValue, CalloutsAllowedPositions);
                }
            }
        }
        #endregion

        #region CalloutsXMemberPath
        /// <summary>
        /// String inequality compares contents, so assigning an equal path held in a different
        /// string object is ignored. Switching between null and a path counts as a change.
        /// </summary>
        public string CalloutsXMemberPath {
            get { return _CalloutsXMemberPath; }
            set {
                string oldValue = CalloutsXMemberPath;

                if (value != oldValue) {
                    _CalloutsXMemberPath = value;
                    OnPropertyUpdated(CalloutsXMemberPathPropertyName, oldValue, CalloutsXMemberPath);
                }
            }
        }
        #endregion

        #region CalloutsYMemberPath
        /// <summary>
        /// Same content comparison as the X member path. The two paths are stored and reported
        /// independently.
        /// </summary>
        public string CalloutsYMemberPath {
            get { return _CalloutsYMemberPath; }
            set {
                string oldValue = CalloutsYMemberPath;

                if (value != oldValue) {
                    _CalloutsYMemberPath = value;
                    OnPropertyUpdated(CalloutsYMemberPathPropertyName, oldValue, CalloutsYMemberPath);
                }
            }
        }
        #endregion

        #region CalloutsLabelMemberPath
        /// <summary>
        /// Stores the label member path with the same content-based change test as the other
        /// callout paths.
        /// </summary>
        public string CalloutsLabelMemberPath {
            get { return _CalloutsLabelMemberPath; }
            set {
                string oldValue = CalloutsLabelMemberPath;

                if (value != oldValue) {
                    _CalloutsLabelMemberPath = value;
                    OnPropertyUpdated(CalloutsLabelMemberPathPropertyName, oldValue, CalloutsLabelMemberPath);
                }
            }
        }
        #endregion

        #region CalloutsContentMemberPath
        /// <summary>
        /// Stores the content member path. Like the other three paths, it is not checked against
        /// the items in CalloutsItemsSource here.
        /// </summary>
        public string CalloutsContentMemberPath {
            get { return _CalloutsContentMemberPath; }
            set {
                string oldValue = CalloutsContentMemberPath;

                if (value != oldValue) {
                    _CalloutsContentMemberPath = value;
                    OnPropertyUpdated(CalloutsContentMemberPathPropertyName, oldValue, CalloutsContentMemberPath);
                }
            }
        }
        #endregion

        #region ValueLines
        /// <summary>
        /// Reads and reports the backing field directly. Replacing the collection instance
        /// notifies, while editing items in the current collection does not pass through this
        /// setter.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsCollection]
        public ValueModeCollection ValueLines {
            get { return _ValueLines; }
            set {
                 ValueModeCollection oldValue = _ValueLines;

                if (value != oldValue) {
                    _ValueLines = value;
                    OnPropertyUpdated(ValueLinesPropertyName, oldValue, _ValueLines);
                }
            }
        }
        #endregion
        #region ValueLinesBrushes
        /// <summary>
        /// Same instance-replacement rule as ValueLines. The brushes collection and the lines
        /// collection are stored and reported separately.
        /// </summary>
        [WFSuppressWidgetMember]
        public BrushCollection ValueLinesBrushes {
            get { return _ValueLinesBrushes; }
            set
            {
                BrushCollection oldValue = _ValueLinesBrushes;

                if (value != oldValue)
                {
                    _ValueLinesBrushes = value;
                    OnPropertyUpdated(ValueLinesBrushesPropertyName, oldValue, _ValueLinesBrushes);
                }
            }
        }
        #endregion
        #region ValueLinesThickness
        /// <summary>
        /// Declares double.NaN as its widget default and carries TreatAsDP. As with
        /// CrosshairsLineThickness, assigning NaN over NaN still notifies because NaN never equals
        /// itself.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [TreatAsDP]
        public double ValueLinesThickness {
            get { return _ValueLinesThickness; }
            set {
                double oldValue = _ValueLinesThickness;

                if (value != oldValue) {
                    _ValueLinesThickness = value;
                    OnPropertyUpdated(ValueLinesThicknessPropertyName, oldValue, _ValueLinesThickness);
                }
            }
        }
        #endregion

        #region HorizontalViewScrollbarMode
        /// <summary>
        /// Declares "none" as its widget default. This setter and every scrollbar setter after it
        /// write the field first and compare afterwards, so the outcome matches the test-first
        /// setters above.
        /// </summary>
        [WidgetDefaultString("none")]
        public SeriesViewerScrollbarMode HorizontalViewScrollbarMode {
            get {
                return _HorizontalViewScrollbarMode;
            }
            set {
                SeriesViewerScrollbarMode oldValue = _HorizontalViewScrollbarMode;
                // The old value must be captured before this write. If the capture were moved
                // below it, old and new would always match and no scrollbar change would ever be
                // reported.
                _HorizontalViewScrollbarMode = value;
                // Compares the captured value with the field just written. Example: changing from
                // "none" to another mode stores it and reports the pair; assigning "none" again
                // leaves the field unchanged and raises nothing.
                if (oldValue != _HorizontalViewScrollbarMode) {
                    OnPropertyUpdated(HorizontalViewScrollbarModePropertyName, oldValue, _HorizontalViewScrollbarMode);
                }
            }
        }
        #endregion

        #region VerticalViewScrollbarMode
        /// <summary>
        /// Vertical counterpart of the horizontal mode, also declaring "none" as its widget
        /// default, with its own field and name constant.
        /// </summary>
        [WidgetDefaultString("none")]
        public SeriesViewerScrollbarMode VerticalViewScrollbarMode {
            get {
                return _VerticalViewScrollbarMode;
            }
            set {
                SeriesViewerScrollbarMode oldValue = _VerticalViewScrollbarMode;
                _VerticalViewScrollbarMode = value;
                if (oldValue != _VerticalViewScrollbarMode) {
                    OnPropertyUpdated(VerticalViewScrollbarModePropertyName, oldValue, _VerticalViewScrollbarMode);
                }
            }
        }
        #endregion

        #region HorizontalViewScrollbarPosition
        /// <summary>
        /// Has no default attribute. It uses the assign-then-compare order, and an equal enum value
        /// produces no notification.
        /// </summary>
        public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition {
            get {
                return _HorizontalViewScrollbarPosition;
            }
            set {
                SeriesViewerHorizontalScrollbarPosition oldValue = _HorizontalViewScrollbarPosition;
                _HorizontalViewScrollbarPosition = value;
                if (oldValue != _HorizontalViewScrollbarPosition) {
                    OnPropertyUpdated(HorizontalViewScrollbarPositionPropertyName, oldValue, _HorizontalViewScrollbarPosition);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarPosition
        /// <summary>
        /// Uses a separate vertical position enum type from the horizontal one, so the two
        /// positions cannot be swapped by assignment.
        /// </summary>
        public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition {
            get {
                return _VerticalViewScrollbarPosition;
            }
            set {
                SeriesViewerVerticalScrollbarPosition oldValue = _VerticalViewScrollbarPosition;
                _VerticalViewScrollbarPosition = value;
                if (oldValue != _VerticalViewScrollbarPosition) {
                    OnPropertyUpdated(VerticalViewScrollbarPositionPropertyName, oldValue, _VerticalViewScrollbarPosition);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarFill
        /// <summary>
        /// Brush is written first and then compared by instance against the captured one. Null is
        /// stored and reported like any other value.
        /// </summary>
        public Brush HorizontalViewScrollbarFill {
            get {
                return _HorizontalViewScrollbarFill;
            }
            set {
                Brush oldValue = _HorizontalViewScrollbarFill;
                _HorizontalViewScrollbarFill = value;
                if (oldValue != _HorizontalViewScrollbarFill) {
                    OnPropertyUpdated(HorizontalViewScrollbarFillPropertyName, oldValue, _HorizontalViewScrollbarFill);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarOutline
        /// <summary>
        /// Same assign-then-compare brush handling as the fill, under its own name constant.
        /// </summary>
        public Brush HorizontalViewScrollbarOutline {
            get {
                return _HorizontalViewScrollbarOutline;
            }
            set {
                Brush oldValue = _HorizontalViewScrollbarOutline;
                _HorizontalViewScrollbarOutline = value;
                if (oldValue != _HorizontalViewScrollbarOutline) {
                    OnPropertyUpdated(HorizontalViewScrollbarOutlinePropertyName, oldValue, _HorizontalViewScrollbarOutline);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarStrokeThickness
        /// <summary>
        /// A double compared with exact inequality after the write. A NaN assigned over NaN passes
        /// the test and is reported again.
        /// </summary>
        public double HorizontalViewScrollbarStrokeThickness {
            get {
                return _HorizontalViewScrollbarStrokeThickness;
            }
            set {
                double oldValue = _HorizontalViewScrollbarStrokeThickness;
                _HorizontalViewScrollbarStrokeThickness = value;
                if (oldValue != _HorizontalViewScrollbarStrokeThickness) {
                    OnPropertyUpdated(HorizontalViewScrollbarStrokeThicknessPropertyName, oldValue, _HorizontalViewScrollbarStrokeThickness);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarMaxOpacity
        /// <summary>
        /// Stored as given, with no clamping. Example: assigning 2 after 1 stores 2 and reports old
        /// 1 and new 2.
        /// </summary>
        public double HorizontalViewScrollbarMaxOpacity {
            get {
                return _HorizontalViewScrollbarMaxOpacity;
            }
            set {
                double oldValue = _HorizontalViewScrollbarMaxOpacity;
                _HorizontalViewScrollbarMaxOpacity = value;
                if (oldValue != _HorizontalViewScrollbarMaxOpacity) {
                    OnPropertyUpdated(HorizontalViewScrollbarMaxOpacityPropertyName, oldValue, _HorizontalViewScrollbarMaxOpacity);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarCornerRadius
        /// <summary>
        /// Stores the corner radius as given. Negative values are not rejected here.
        /// </summary>
        public double HorizontalViewScrollbarCornerRadius {
            get {
                return _HorizontalViewScrollbarCornerRadius;
            }
            set {
                double oldValue = _HorizontalViewScrollbarCornerRadius;
                _HorizontalViewScrollbarCornerRadius = value;
                if (oldValue != _HorizontalViewScrollbarCornerRadius) {
                    OnPropertyUpdated(HorizontalViewScrollbarCornerRadiusPropertyName, oldValue, _HorizontalViewScrollbarCornerRadius);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarHeight
        /// <summary>
        /// Stores the horizontal scrollbar height. Its vertical counterpart is
        /// VerticalViewScrollbarWidth rather than a height.
        /// </summary>
        public double HorizontalViewScrollbarHeight {
            get {
                return _HorizontalViewScrollbarHeight;
            }
            set {
                double oldValue = _HorizontalViewScrollbarHeight;
                _HorizontalViewScrollbarHeight = value;
                if (oldValue != _HorizontalViewScrollbarHeight) {
                    OnPropertyUpdated(HorizontalViewScrollbarHeightPropertyName, oldValue, _HorizontalViewScrollbarHeight);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarInset
        /// <summary>
        /// Stores the inset as given, using the same write-first, compare-second order.
        /// </summary>
        public double HorizontalViewScrollbarInset {
            get {
                return _HorizontalViewScrollbarInset;
            }
            set {
                double oldValue = _HorizontalViewScrollbarInset;
                _HorizontalViewScrollbarInset = value;
                if (oldValue != _HorizontalViewScrollbarInset) {
                    OnPropertyUpdated(HorizontalViewScrollbarInsetPropertyName, oldValue, _HorizontalViewScrollbarInset);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarTrackStartInset
        /// <summary>
        /// The start inset and end inset below are independent doubles, so each end of the track
        /// can be set and reported on its own.
        /// </summary>
        public double HorizontalViewScrollbarTrackStartInset {
            get {
                return _HorizontalViewScrollbarTrackStartInset;
            }
            set {
                double oldValue = _HorizontalViewScrollbarTrackStartInset;
                _HorizontalViewScrollbarTrackStartInset = value;
                if (oldValue != _HorizontalViewScrollbarTrackStartInset) {
                    OnPropertyUpdated(HorizontalViewScrollbarTrackStartInsetPropertyName, oldValue, _HorizontalViewScrollbarTrackStartInset);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarTrackEndInset
        /// <summary>
        /// Mirrors the start inset with its own field and name constant.
        /// </summary>
        public double HorizontalViewScrollbarTrackEndInset {
            get {
                return _HorizontalViewScrollbarTrackEndInset;
            }
            set {
                double oldValue = _HorizontalViewScrollbarTrackEndInset;
                _HorizontalViewScrollbarTrackEndInset = value;
                if (oldValue != _HorizontalViewScrollbarTrackEndInset) {
                    OnPropertyUpdated(HorizontalViewScrollbarTrackEndInsetPropertyName, oldValue, _HorizontalViewScrollbarTrackEndInset);
                }
            }
        }
        #endregion
        #region HorizontalViewScrollbarShouldAddAutoTrackInsets
        /// <summary>
        /// A bool flag using the assign-then-compare order. Any flip of the value produces exactly
        /// one notification.
        /// </summary>
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets {
            get {
                return _HorizontalViewScrollbarShouldAddAutoTrackInsets;
            }
            set {
                bool oldValue = _HorizontalViewScrollbarShouldAddAutoTrackInsets;
                _HorizontalViewScrollbarShouldAddAutoTrackInsets = value;
                if (oldValue != _HorizontalViewScrollbarShouldAddAutoTrackInsets) {
                    OnPropertyUpdated(HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName, oldValue, _HorizontalViewScrollbarShouldAddAutoTrackInsets);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarFill
        /// <summary>
        /// Vertical counterpart of the horizontal fill brush. It is compared by instance after the
        /// write, and null is accepted.
        /// </summary>
        public Brush VerticalViewScrollbarFill {
            get {
                return _VerticalViewScrollbarFill;
            }
            set {
                Brush oldValue = _VerticalViewScrollbarFill;
                _VerticalViewScrollbarFill = value;
                if (oldValue != _VerticalViewScrollbarFill) {
                    OnPropertyUpdated(VerticalViewScrollbarFillPropertyName, oldValue, _VerticalViewScrollbarFill);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarOutline
        /// <summary>
        /// Same handling as the vertical fill, reported under
        /// VerticalViewScrollbarOutlinePropertyName.
        /// </summary>
        public Brush VerticalViewScrollbarOutline {
            get {
                return _VerticalViewScrollbarOutline;
            }
            set {
                Brush oldValue = _VerticalViewScrollbarOutline;
                _VerticalViewScrollbarOutline = value;
                if (oldValue != _VerticalViewScrollbarOutline) {
                    OnPropertyUpdated(VerticalViewScrollbarOutlinePropertyName, oldValue, _VerticalViewScrollbarOutline);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarStrokeThickness
        /// <summary>
        /// Exact double comparison after the write, so NaN over NaN is reported again, as in the
        /// horizontal stroke thickness.
        /// </summary>
        public double VerticalViewScrollbarStrokeThickness {
            get {
                return _VerticalViewScrollbarStrokeThickness;
            }
            set {
                double oldValue = _VerticalViewScrollbarStrokeThickness;
                _VerticalViewScrollbarStrokeThickness = value;
                if (oldValue != _VerticalViewScrollbarStrokeThickness) {
                    OnPropertyUpdated(VerticalViewScrollbarStrokeThicknessPropertyName, oldValue, _VerticalViewScrollbarStrokeThickness);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarMaxOpacity
        /// <summary>
        /// Stored as given, with no clamping, matching the horizontal max opacity.
        /// </summary>
        public double VerticalViewScrollbarMaxOpacity {
            get {
                return _VerticalViewScrollbarMaxOpacity;
            }
            set {
                double oldValue = _VerticalViewScrollbarMaxOpacity;
                _VerticalViewScrollbarMaxOpacity = value;
                if (oldValue != _VerticalViewScrollbarMaxOpacity) {
                    OnPropertyUpdated(VerticalViewScrollbarMaxOpacityPropertyName, oldValue, _VerticalViewScrollbarMaxOpacity);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarCornerRadius
        /// <summary>
        /// Stores the vertical corner radius independently of the horizontal one.
        /// </summary>
        public double VerticalViewScrollbarCornerRadius {
            get {
                return _VerticalViewScrollbarCornerRadius;
            }
            set {
                double oldValue = _VerticalViewScrollbarCornerRadius;
                _VerticalViewScrollbarCornerRadius = value;
                if (oldValue != _VerticalViewScrollbarCornerRadius) {
                    OnPropertyUpdated(VerticalViewScrollbarCornerRadiusPropertyName, oldValue, _VerticalViewScrollbarCornerRadius);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarWidth
        /// <summary>
        /// Stores the vertical scrollbar width. It pairs with HorizontalViewScrollbarHeight as the
        /// thickness across each bar.
        /// </summary>
        public double VerticalViewScrollbarWidth {
            get {
                return _VerticalViewScrollbarWidth;
            }
            set {
                double oldValue = _VerticalViewScrollbarWidth;
                _VerticalViewScrollbarWidth = value;
                if (oldValue != _VerticalViewScrollbarWidth) {
                    OnPropertyUpdated(VerticalViewScrollbarWidthPropertyName, oldValue, _VerticalViewScrollbarWidth);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarInset
        /// <summary>
        /// Stores the vertical inset as given, with the write-first order of this group.
        /// </summary>
        public double VerticalViewScrollbarInset {
            get {
                return _VerticalViewScrollbarInset;
            }
            set {
                double oldValue = _VerticalViewScrollbarInset;
                _VerticalViewScrollbarInset = value;
                if (oldValue != _VerticalViewScrollbarInset) {
                    OnPropertyUpdated(VerticalViewScrollbarInsetPropertyName, oldValue, _VerticalViewScrollbarInset);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarTrackStartInset
        /// <summary>
        /// Independent of the end inset below, so each end of the vertical track is reported
        /// separately.
        /// </summary>
        public double VerticalViewScrollbarTrackStartInset {
            get {
                return _VerticalViewScrollbarTrackStartInset;
            }
            set {
                double oldValue = _VerticalViewScrollbarTrackStartInset;
                _VerticalViewScrollbarTrackStartInset = value;
                if (oldValue != _VerticalViewScrollbarTrackStartInset) {
                    OnPropertyUpdated(VerticalViewScrollbarTrackStartInsetPropertyName, oldValue, _VerticalViewScrollbarTrackStartInset);
                }
            }
        }
        #endregion
        #region VerticalViewScrollbarTrackEndInset
        /// <summary>
        /// The last scrollbar setter. Like the others, it captures the old value before overwriting
        /// the field, which the change test after the write relies on.
        /// </summary>
        public double VerticalViewScrollbarTrackEndInset {
            get {
                return _VerticalViewScrollbarTrackEndInset;
            }
            set {
                double oldValue = _VerticalViewScrollbarTrackEndInset;
                _VerticalViewScrollbarTrackEndInset = value;
                if (oldValue != _VerticalViewScrollbarTrackEndInset) {
                    OnPropertyUpdated(VerticalViewScrollbarTrackEndInsetPropertyName, oldValue, _VerticalViewScrollbarTrackEndInset);
                }
            }
        }
        #endregion
        #endregion
    }
}
