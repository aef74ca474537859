/*
 * Hover layer that turns the cursor position into data-legend tooltips placed over the chart's
 * plot area. Preparing a frame resolves a grouping mode and either builds one tooltip per valid
 * series and then stacks them with AntiCollide, or builds one combined tooltip placed by X and Y
 * position modes with fallback chains. The results go into parallel lists on a
 * DataToolTipLayerFrame, which RenderFrame reads by index. PropertyUpdatedOverride records styling
 * and filtering changes in an ordered overlay, and that overlay is replayed onto each tooltip's
 * IDataLegend during prepare. The view captured in OnViewCreated supplies the container pool,
 * sizing and movement.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts.Util;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Infragistics internal data tooltip layer.
    /// </summary>
    [TSEmitModuleDefinitionsAttribute("IgxDataLegendDynamicModule:igniteui-charts/igx-data-legend-dynamic-module")]
    [WidgetIgnoreDependsAttribute("CategorySeries")]
    [WidgetIgnoreDependsAttribute("CategoryAxisBase")]
    public class DataToolTipLayer : AnnotationLayer
    {
        #region Constants

        /// <summary>
        /// Each name here must equal the string passed to RaisePropertyChanged in the matching
        /// registration callback. PropertyUpdatedOverride and UpdatePropertyByName both switch on
        /// these constants, so a mismatch means a change is silently not dispatched.
        /// </summary>
        internal const string TargetAxisPropertyName = "TargetAxis";
        internal const string UseInterpolationPropertyName = "UseInterpolation";
        internal const string ToolTipStylePropertyName = "ToolTipStyle";
        internal const string PointerToolTipStylePropertyName = "PointerToolTipStyle";

        // forwards
        private const string ActualGroupingModePropertyName = "ActualGroupingMode";
        /// <summary>
        /// GroupingMode changes are not rendered directly. PropertyUpdatedOverride re-resolves
        /// ActualGroupingMode, and a render follows only when the resolved value actually changes
        /// and is raised under the private name above.
        /// </summary>
        internal const string GroupingModePropertyName = "GroupingMode";

        // positioning
        internal const string PositionOffsetXPropertyName = "PositionOffsetX";
        /// <summary>
        /// None of the four offset names has a case in PropertyUpdatedOverride.
        /// ResolvePositionOffsetX and ResolvePositionOffsetY read the values fresh each time a
        /// grouped tooltip is placed. UpdatePropertyByName accepts all four names.
        /// </summary>
        internal const string PositionOffsetYPropertyName = "PositionOffsetY";
        internal const string DefaultPositionOffsetXPropertyName = "DefaultPositionOffsetX";
        internal const string DefaultPositionOffsetYPropertyName = "DefaultPositionOffsetY";
        /// <summary>
        /// When either grouped position mode changes, PropertyUpdatedOverride re-resolves it into
        /// its Actual field. PrepareGroupedSeries also recomputes both fields on every grouped
        /// frame, so a resolved mode is at most one render behind.
        /// </summary>
        internal const string GroupedPositionModeXPropertyName = "GroupedPositionModeX";
        /// <summary>
        /// Raised by the ActualGroupedPositionModeX setter only when the resolved value changes.
        /// PropertyUpdatedOverride has no case for this name or its Y counterpart, so the
        /// notification does not itself request a render.
        /// </summary>
        private const string ActualGroupedPositionModeXPropertyName = "ActualGroupedPositionModeX";
        internal const string GroupedPositionModeYPropertyName = "GroupedPositionModeY";
        private const string ActualGroupedPositionModeYPropertyName = "ActualGroupedPositionModeY";

        // filtering
        internal const string ShouldUpdateWhenSeriesDataChangesPropertyName = "ShouldUpdateWhenSeriesDataChanges";
        /// <summary>
        /// Filtering names are forwarded like the styling names. Each tooltip's legend receives
        /// them through the overlay, after the layer has assigned its own computed IncludedSeries
        /// and ExcludedSeries.
        /// </summary>
        internal const string IncludedSeriesPropertyName = "IncludedSeries";
        internal const string ExcludedSeriesPropertyName = "ExcludedSeries";
        internal const string IncludedColumnsPropertyName = "IncludedColumns";
        internal const string ExcludedColumnsPropertyName = "ExcludedColumns";

        // value formatting
        internal const string ValueFormatAbbreviationPropertyName = "ValueFormatAbbreviation";
        /// <summary>
        /// Every name from here down to the label group appears in the forwarding list of
        /// PropertyUpdatedOverride and in UpdatePropertyByName. This covers the value-format,
        /// value-text, header, group, summary, badge, units, title and label names. Adding a new
        /// legend property therefore needs a constant, a case in both switches, and a registration
        /// callback that raises this same name.
        /// </summary>
        internal const string ValueFormatMaxFractionsPropertyName = "ValueFormatMaxFractions";
        internal const string ValueFormatMinFractionsPropertyName = "ValueFormatMinFractions";
        internal const string ValueFormatModePropertyName = "ValueFormatMode";
        internal const string ValueFormatCulturePropertyName = "ValueFormatCulture";
        internal const string ValueFormatUseGroupingPropertyName = "ValueFormatUseGrouping";
        internal const string ValueFormatStringPropertyName = "ValueFormatString";
        internal const string ValueFormatSpecifiersPropertyName = "ValueFormatSpecifiers";

        // value text styling
        internal const string ValueRowMarginPropertyName = "ValueRowMargin";
        internal const string ValueRowVisiblePropertyName = "ValueRowVisible";
        internal const string ValueTextWhenMissingDataPropertyName = "ValueTextWhenMissingData";
        internal const string ValueTextUseSeriesColorsPropertyName = "ValueTextUseSeriesColors";
        internal const string ValueTextMarginPropertyName = "ValueTextMargin";
        internal const string ValueTextColorPropertyName = "ValueTextColor";
        internal const string ValueTextFontFamilyPropertyName = "ValueTextFontFamily";
        internal const string ValueTextFontSizePropertyName = "ValueTextFontSize";
        internal const string ValueTextFontStretchPropertyName = "ValueTextFontStretch";
        internal const string ValueTextFontStylePropertyName = "ValueTextFontStyle";
        internal const string ValueTextFontWeightPropertyName = "ValueTextFontWeight";

        // header style
        internal const string HeaderFormatStringPropertyName = "HeaderFormatString";
        internal const string HeaderFormatSpecifiersPropertyName = "HeaderFormatSpecifiers";
        internal const string HeaderFormatCulturePropertyName = "HeaderFormatCulture";
        internal const string HeaderFormatDatePropertyName = "HeaderFormatDate";
        internal const string HeaderFormatTimePropertyName = "HeaderFormatTime";
        internal const string HeaderTextPropertyName = "HeaderText";
        internal const string HeaderTextColorPropertyName = "HeaderTextColor";
        internal const string HeaderTextMarginPropertyName = "HeaderTextMargin";
        internal const string HeaderRowMarginPropertyName = "HeaderRowMargin";
        internal const string HeaderRowVisiblePropertyName = "HeaderRowVisible";
        internal const string HeaderTextFontFamilyPropertyName = "HeaderTextFontFamily";
        internal const string HeaderTextFontSizePropertyName = "HeaderTextFontSize";
        internal const string HeaderTextFontStretchPropertyName = "HeaderTextFontStretch";
        internal const string HeaderTextFontStylePropertyName = "HeaderTextFontStyle";
        internal const string HeaderTextFontWeightPropertyName = "HeaderTextFontWeight";

        // group style
        internal const string GroupRowVisiblePropertyName = "GroupRowVisible";
        internal const string GroupTextColorPropertyName = "GroupTextColor";
        internal const string GroupTextMarginPropertyName = "GroupTextMargin";
        internal const string GroupRowMarginPropertyName = "GroupRowMargin";
        internal const string GroupTextFontFamilyPropertyName = "GroupTextFontFamily";
        internal const string GroupTextFontSizePropertyName = "GroupTextFontSize";
        internal const string GroupTextFontStretchPropertyName = "GroupTextFontStretch";
        internal const string GroupTextFontStylePropertyName = "GroupTextFontStyle";
        internal const string GroupTextFontWeightPropertyName = "GroupTextFontWeight";

        // summary styling
        internal const string SummaryTitleTextColorPropertyName = "SummaryTitleTextColor";
        internal const string SummaryTitleTextFontFamilyPropertyName = "SummaryTitleTextFontFamily";
        internal const string SummaryTitleTextFontSizePropertyName = "SummaryTitleTextFontSize";
        internal const string SummaryTitleTextFontStretchPropertyName = "SummaryTitleTextFontStretch";
        internal const string SummaryTitleTextFontStylePropertyName = "SummaryTitleTextFontStyle";
        internal const string SummaryTitleTextFontWeightPropertyName = "SummaryTitleTextFontWeight";
        internal const string SummaryTypePropertyName = "SummaryType";
        internal const string SummaryTitleTextPropertyName = "SummaryTitleText";
        internal const string SummaryTitleTextMarginPropertyName = "SummaryTitleTextMargin";
        internal const string SummaryRowMarginPropertyName = "SummaryRowMargin";
        internal const string SummaryValueTextColorPropertyName = "SummaryValueTextColor";
        internal const string SummaryValueTextFontFamilyPropertyName = "SummaryValueTextFontFamily";
        internal const string SummaryValueTextFontSizePropertyName = "SummaryValueTextFontSize";
        internal const string SummaryValueTextFontStretchPropertyName = "SummaryValueTextFontStretch";
        internal const string SummaryValueTextFontStylePropertyName = "SummaryValueTextFontStyle";
        internal const string SummaryValueTextFontWeightPropertyName = "SummaryValueTextFontWeight";
        internal const string SummaryLabelTextPropertyName = "SummaryLabelText";
        internal const string SummaryLabelTextColorPropertyName = "SummaryLabelTextColor";
        internal const string SummaryLabelTextFontFamilyPropertyName = "SummaryLabelTextFontFamily";
        internal const string SummaryLabelTextFontSizePropertyName = "SummaryLabelTextFontSize";
        internal const string SummaryLabelTextFontStretchPropertyName = "SummaryLabelTextFontStretch";
        internal const string SummaryLabelTextFontStylePropertyName = "SummaryLabelTextFontStyle";
        internal const string SummaryLabelTextFontWeightPropertyName = "SummaryLabelTextFontWeight";
        internal const string SummaryUnitsTextPropertyName = "SummaryUnitsText";
        internal const string SummaryUnitsTextColorPropertyName = "SummaryUnitsTextColor";
        internal const string SummaryUnitsTextFontFamilyPropertyName = "SummaryUnitsTextFontFamily";
        internal const string SummaryUnitsTextFontSizePropertyName = "SummaryUnitsTextFontSize";
        internal const string SummaryUnitsTextFontStretchPropertyName = "SummaryUnitsTextFontStretch";
        internal const string SummaryUnitsTextFontStylePropertyName = "SummaryUnitsTextFontStyle";
        internal const string SummaryUnitsTextFontWeightPropertyName = "SummaryUnitsTextFontWeight";

        // badge style
        internal const string BadgeMarginPropertyName = "BadgeMargin";
        internal const string BadgeShapePropertyName = "BadgeShape";

        // units style
        internal const string UnitsDisplayModePropertyName = "UnitsDisplayMode";
        internal const string UnitsTextPropertyName = "UnitsText";
        internal const string UnitsTextColorPropertyName = "UnitsTextColor";
        internal const string UnitsTextMarginPropertyName = "UnitsTextMargin";
        internal const string UnitsTextFontFamilyPropertyName = "UnitsTextFontFamily";
        internal const string UnitsTextFontSizePropertyName = "UnitsTextFontSize";
        internal const string UnitsTextFontStretchPropertyName = "UnitsTextFontStretch";
        internal const string UnitsTextFontStylePropertyName = "UnitsTextFontStyle";
        internal const string UnitsTextFontWeightPropertyName = "UnitsTextFontWeight";

        // title style
        internal const string TitleTextMarginPropertyName = "TitleTextMargin";
        internal const string TitleTextColorPropertyName = "TitleTextColor";
        internal const string TitleTextFontFamilyPropertyName = "TitleTextFontFamily";
        internal const string TitleTextFontSizePropertyName = "TitleTextFontSize";
        internal const string TitleTextFontStretchPropertyName = "TitleTextFontStretch";
        internal const string TitleTextFontStylePropertyName = "TitleTextFontStyle";
        internal const string TitleTextFontWeightPropertyName = "TitleTextFontWeight";

        // label style
        internal const string LabelDisplayModePropertyName = "LabelDisplayMode";
        internal const string LabelTextColorPropertyName = "LabelTextColor";
        internal const string LabelTextMarginPropertyName = "LabelTextMargin";
        internal const string LabelTextFontFamilyPropertyName = "LabelTextFontFamily";
        internal const string LabelTextFontSizePropertyName = "LabelTextFontSize";
        internal const string LabelTextFontStretchPropertyName = "LabelTextFontStretch";
        internal const string LabelTextFontStylePropertyName = "LabelTextFontStyle";
        internal const string LabelTextFontWeightPropertyName = "LabelTextFontWeight";
        #endregion Constants

        #region Base Overrides

        /// <summary>
        /// Creates a default-constructed layer. A clone therefore starts with its own three fresh
        /// frames and its own empty overlay dictionary and list, rather than sharing this
        /// instance's.
        /// </summary>
        protected override Series CreateCloneInstance()
        {
            return new DataToolTipLayer();
        }

        /// <summary>
        /// Returns true unconditionally, so every instance reports itself as a hover annotation
        /// layer whatever its settings.
        /// </summary>
        public override bool IsAnnotationHoverLayer
        {
            get
            {
                return true;
            }
        }

        #endregion Base Overrides

        #region Members

        /// <summary>
        /// Starts as Grouped but is overwritten by ResolveGroupingMode at the start of each
        /// PrepareFrame. That write goes directly to the field, so no change notification is raised
        /// there. The ActualGroupingMode setter is used only from PropertyUpdatedOverride.
        /// </summary>
        private DataToolTipLayerGroupingMode _actualGroupingMode = DataToolTipLayerGroupingMode.Grouped;

        // property and value overlays collected from settings for DataLegend feature GROUP-2056
        private Dictionary<string, object> _dataLegendOverlays = new Dictionary<string, object>();
        /// <summary>
        /// Holds each overlay name once, in the order it was first changed, because
        /// OverlayDataLegendProperties replays values by walking this list. The dictionary beside
        /// it holds the latest value per name. Entries are never removed in this class, so a
        /// property set back to its default is still replayed with that default value.
        /// </summary>
        private List<string> _dataLegendOverlaysList = new List<string>();

        /// <summary>
        /// These are the initial resolved modes. PrepareGroupedSeries overwrites both fields on
        /// every grouped frame without going through the setters. PropertyUpdatedOverride assigns
        /// them through the setters when the user-facing modes change.
        /// </summary>
        private DataTooltipGroupedPositionX _actualGroupedPositionModeX = DataTooltipGroupedPositionX.RightEdgeSnapRight;
        private DataTooltipGroupedPositionY _actualGroupedPositionModeY = DataTooltipGroupedPositionY.TrackBottom;

        #endregion Members

        #region Constructors

        public DataToolTipLayer()
        {
            // All three frames must be DataToolTipLayerFrame instances. PrepareFrame and
            // RenderFrame cast whatever frame they receive to that type, and any other type would
            // throw InvalidCastException there.
            var prevFrame = new DataToolTipLayerFrame();
            var currentFrame = new DataToolTipLayerFrame();
            var transitionFrame = new DataToolTipLayerFrame();

            this.PreviousFrame = prevFrame;
            this.CurrentFrame = currentFrame;
            this.TransitionFrame = transitionFrame;

            // Points default style lookup at this exact type. A derived layer that does not assign
            // its own key inherits this assignment and so shares this type's default style.
            this.DefaultStyleKey = typeof(DataToolTipLayer);
        }

        #endregion Constructors

        #region Overrides

        // Return an instance of DataToolTipLayerView
        protected override SeriesView CreateView()
        {
            // The view is built around this layer. OnViewCreated casts the result back to
            // DataToolTipLayerView, so returning any other view type here would throw there.
            return new DataToolTipLayerView(this);
        }

        /// <summary>
        /// Runs the base handling first, then keeps a typed reference to the view. Every member
        /// that uses DataTooltipView relies on this having run, including PrepareFrame,
        /// RenderFrame, the hide methods and the SeriesViewer case of PropertyUpdatedOverride.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.DataTooltipView = (DataToolTipLayerView)view;
        }

        /// <summary>
        /// Typed handle to the view, assigned only in OnViewCreated. It supplies the container
        /// pool, each container's IDataLegend, tooltip sizing and configuration, and the moving and
        /// hiding of containers.
        /// </summary>
        [TSSuppressSynthesizedInitializerAttribute]
        protected DataToolTipLayerView DataTooltipView
        {
            get;
            set;
        }

        /// <summary>
        /// Returns true unconditionally, so every instance reports the default tooltip behavior as
        /// disabled.
        /// </summary>
        public override bool IsDefaultTooltipBehaviorDisabled
        {
            get
            {
                return true;
            }
        }

        #endregion Overrides

        #region Dependency Properties

        /// <summary>
        /// Identifies the axis that the tooltips will interact with. Can be set to an axis on the
        /// XAM Data Chart's series's for the top series to be hovered over, or can be unset for auto behavior.
        /// </summary>
        [JsonAPITreatAsRef]
        [WFSuppressWidgetMemberAttribute]
        [JSSuppressWidgetMemberAttribute]
        public Axis TargetAxis
        {
            get { return (Axis)this.GetValue(DataToolTipLayer.TargetAxisProperty); }
            set { this.SetValue(DataToolTipLayer.TargetAxisProperty, value); }
        }

        /// <summary>
        /// Null by default, in which case GetAutoTargetAxis picks an axis from the viewer's series.
        /// A non-null value is returned as is, without the IsValid check that automatically found
        /// axes must pass. A change triggers RenderSeries(true) through PropertyUpdatedOverride,
        /// and the next prepare re-resolves the grouping mode against the new axis.
        /// </summary>
        public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register("TargetAxis", typeof(Axis), typeof(DataToolTipLayer), new PropertyMetadata(null, (sender, e) =>
        {
            ((DataToolTipLayer)sender).RaisePropertyChanged("TargetAxis", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Determines if intermediate values are used when calculating the data displayed.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool UseInterpolation
        {
            get { return (bool)this.GetValue(DataToolTipLayer.UseInterpolationProperty); }
            set { this.SetValue(DataToolTipLayer.UseInterpolationProperty, value); }
        }

        /// <summary>
        /// When false, PrepareIndividualSeries converts the series value position to a world
        /// position and reads the item there, snapping to actual data. When true, it keeps the
        /// cursor position. The flag is also passed to every GetSeriesValuePosition call in both
        /// grouping paths.
        /// </summary>
        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(DataToolTipLayer), new PropertyMetadata(false, (sender, e) =>
        {
            ((DataToolTipLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the <see cref="Style"/> used for the tooltips in grouped mode.
        /// </summary>
        [SuppressWidgetMember]
        public Style ToolTipStyle
        {
            get
            {
                return (Style)this.GetValue(ToolTipStyleProperty);
            }
            set
            {
                this.SetValue(ToolTipStyleProperty, value);
            }
        }

        /// <summary>
        /// Changing this style, or PointerToolTipStyle below, makes PropertyUpdatedOverride call
        /// RenderSeries(true).
        /// </summary>
        public static readonly DependencyProperty ToolTipStyleProperty = DependencyProperty.Register(
            "ToolTipStyle",
            typeof(Style),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (sender, e) =>
                {
                    (sender as DataToolTipLayer).RaisePropertyChanged("ToolTipStyle", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Style"/> used for the tooltips in grouped mode.
        /// </summary>
        [SuppressWidgetMember]
        public Style PointerToolTipStyle
        {
            get
            {
                return (Style)this.GetValue(PointerToolTipStyleProperty);
            }
            set
            {
                this.SetValue(PointerToolTipStyleProperty, value);
            }
        }

        public static readonly DependencyProperty PointerToolTipStyleProperty = DependencyProperty.Register(
            "PointerToolTipStyle",
            typeof(Style),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (sender, e) =>
                {
                    (sender as DataToolTipLayer).RaisePropertyChanged("PointerToolTipStyle", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the grouping mode for the tooltip layer.
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataToolTipLayerGroupingMode GroupingMode
        {
            get
            {
                return (DataToolTipLayerGroupingMode)this.GetValue(GroupingModeProperty);
            }
            set
            {
                this.SetValue(GroupingModeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to Auto, which ResolveGroupingMode replaces with Individual or Grouped based on
        /// the kinds of series on the target axis. Individual and Grouped pass through unchanged.
        /// The registration callback raises the change into PropertyUpdatedOverride, which
        /// re-resolves ActualGroupingMode.
        /// </summary>
        public static readonly DependencyProperty GroupingModeProperty = DependencyProperty.Register(
            "GroupingMode",
            typeof(DataToolTipLayerGroupingMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataToolTipLayerGroupingMode.Auto,
                (sender, e) =>
                {
                    (sender as DataToolTipLayer).RaisePropertyChanged("GroupingMode", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets the actual grouping mode for the tooltip layer.
        /// </summary>
        public DataToolTipLayerGroupingMode ActualGroupingMode
        {
            get { return _actualGroupingMode; }
            // Assignment always stores the value but notifies only when it differs from the old
            // one. That notification reaches the ActualGroupingMode case in
            // PropertyUpdatedOverride, which requests a render. Assigning the same resolved mode
            // again therefore causes no extra render.
            private set
            {
                var old = _actualGroupingMode;
                _actualGroupingMode = value;

                if (old != _actualGroupingMode)
                {
                    RaisePropertyChanged(ActualGroupingModePropertyName, old, _actualGroupingMode);
                }
            }
        }

        /// <summary>
        /// Resolves the effective grouping mode. An explicit Individual or Grouped setting is
        /// returned as is. For Auto, each non-annotation series on the target axis clears whichever
        /// of the scatter, polar, shape and radial flags it lacks, and Individual is chosen when at
        /// least one flag survives. Example: an axis with two scatter series keeps
        /// allSeriesIsScatter true and yields Individual. One scatter plus one line series clears
        /// every flag and yields Grouped.
        /// </summary>
        private DataToolTipLayerGroupingMode ResolveGroupingMode()
        {
            var allSeriesIsScatter = true;
            var allSeriesIsPolar = true;
            var allSeriesIsShape = true;
            var allSeriesIsRadial = true;

            // Checked before any axis or series is inspected, so an explicit mode costs no axis
            // search.
            if (this.GroupingMode != DataToolTipLayerGroupingMode.Auto)
            {
                return this.GroupingMode;
            }

            // When no axis is found, the loop below never runs, all four flags stay true, and the
            // result is Individual. The same happens when the axis carries only annotation layers.
            var automaticTargetAxis = this.GetAutoTargetAxis();
            if (automaticTargetAxis != null)
            {
                var axisSeries = automaticTargetAxis.DirectSeries();
                foreach (var series in axisSeries)
                {
                    // Annotation layers, this one included, are skipped so they cannot clear any
                    // flag and push the result toward Grouped.
                    if (series.IsAnnotationLayer == false)
                    {
                        if (series.IsScatter == false)
                        {
                            allSeriesIsScatter = false;
                        }

                        if (series.IsPolar == false)
                        {
                            allSeriesIsPolar = false;
                        }

                        if (series.IsShape == false)
                        {
                            allSeriesIsShape = false;
                        }

                        if (series.IsRadial == false)
                        {
                            allSeriesIsRadial = false;
                        }
                    }
                }
            }

            // Any one surviving flag is enough, because it means every inspected series has that
            // one kind, for example all polar.
            if (allSeriesIsScatter || allSeriesIsPolar || allSeriesIsShape || allSeriesIsRadial)
            {
                return DataToolTipLayerGroupingMode.Individual;
            }

            return DataToolTipLayerGroupingMode.Grouped;
        }

        /// <summary>
        /// Central dispatcher for property changes; the base implementation runs first. The name
        /// then selects one of four reactions. It may render immediately, or re-resolve an Actual
        /// mode, which renders only through its own notification. It may forward a SeriesViewer
        /// change to the view, or record the value in the data legend overlay. Names not listed
        /// fall to the default case and do nothing here.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case TargetAxisPropertyName:
                case UseInterpolationPropertyName:
                case ToolTipStylePropertyName:
                case PointerToolTipStylePropertyName:
                    // These values are read directly by PrepareFrame and the positioning code, so
                    // a fresh render with animation requested is enough to apply them.
                    this.RenderSeries(true);
                    break;
                case GroupingModePropertyName:
                    // The setter raises ActualGroupingMode only on a real change, which re-enters
                    // this method at the next case and renders. If the resolved mode is unchanged,
                    // nothing is rendered here. Example: switching from Auto to Grouped while Auto
                    // already resolved to Grouped.
                    this.ActualGroupingMode = this.ResolveGroupingMode();
                    break;
                case ActualGroupingModePropertyName:
                    this.RenderSeries(true);
                    break;
                case GroupedPositionModeXPropertyName:
                    // Unlike the grouping mode, a changed Actual X or Y mode has no case of its
                    // own below, so no render is requested from this switch. The next grouped
                    // prepare resolves both modes again anyway.
                    this.ActualGroupedPositionModeX = this.ResolveGroupedPositionModeX();
                    break;
                case GroupedPositionModeYPropertyName:
                    this.ActualGroupedPositionModeY = this.ResolveGroupedPositionModeY();
                    break;

                case SeriesViewerPropertyName:
                    // DataTooltipView must already have been set by OnViewCreated when the viewer
                    // is assigned, or this call throws NullReferenceException.
                    this.DataTooltipView.OnSeriesViewerChanged();
                    break;

                // Every styling and filtering name in this list is handled the same way. The new
                // value is stored in the overlay and a render is requested, so the next prepare
                // pushes it to each tooltip's legend.
                case TitleTextColorPropertyName:
                case TitleTextFontSizePropertyName:
                case TitleTextFontStretchPropertyName:
                case TitleTextFontStylePropertyName:
                case TitleTextFontWeightPropertyName:
                case TitleTextFontFamilyPropertyName:
                case TitleTextMarginPropertyName:
                case LabelDisplayModePropertyName:
                case LabelTextColorPropertyName:
                case LabelTextFontSizePropertyName:
                case LabelTextFontStretchPropertyName:
                case LabelTextFontStylePropertyName:
                case LabelTextFontWeightPropertyName:
                case LabelTextFontFamilyPropertyName:
                case LabelTextMarginPropertyName:
                case HeaderFormatStringPropertyName:
                case HeaderFormatSpecifiersPropertyName:
                case HeaderFormatCulturePropertyName:
                case HeaderFormatDatePropertyName:
                case HeaderFormatTimePropertyName:
                case HeaderTextPropertyName:
                case HeaderTextColorPropertyName:
                case HeaderTextMarginPropertyName:
                case HeaderRowMarginPropertyName:
                case HeaderRowVisiblePropertyName:
                case HeaderTextFontFamilyPropertyName:
                case HeaderTextFontSizePropertyName:
                case HeaderTextFontStretchPropertyName:
                case HeaderTextFontStylePropertyName:
                case HeaderTextFontWeightPropertyName:
                case UnitsDisplayModePropertyName:
                case UnitsTextPropertyName:
                case UnitsTextColorPropertyName:
                case UnitsTextMarginPropertyName:
                case UnitsTextFontFamilyPropertyName:
                case UnitsTextFontSizePropertyName:
                case UnitsTextFontStretchPropertyName:
                case UnitsTextFontStylePropertyName:
                case UnitsTextFontWeightPropertyName:
                case BadgeMarginPropertyName:
                case BadgeShapePropertyName:
                case ValueTextWhenMissingDataPropertyName:
                case ValueTextUseSeriesColorsPropertyName:
                case ValueTextColorPropertyName:
                case ValueTextFontSizePropertyName:
                case ValueTextFontStretchPropertyName:
                case ValueTextFontStylePropertyName:
                case ValueTextFontWeightPropertyName:
                case ValueTextFontFamilyPropertyName:
                case ValueTextMarginPropertyName:
                case ValueFormatModePropertyName:
                case ValueFormatAbbreviationPropertyName:
                case ValueFormatMaxFractionsPropertyName:
                case ValueFormatMinFractionsPropertyName:
                case ValueFormatCulturePropertyName:
                case ValueFormatUseGroupingPropertyName:
                case ValueFormatStringPropertyName:
                case ValueFormatSpecifiersPropertyName:
                case ValueRowMarginPropertyName:
                case ValueRowVisiblePropertyName:
                case GroupTextColorPropertyName:
                case GroupTextFontSizePropertyName:
                case GroupTextFontStretchPropertyName:
                case GroupTextFontStylePropertyName:
                case GroupTextFontWeightPropertyName:
                case GroupTextFontFamilyPropertyName:
                case GroupTextMarginPropertyName:
                case GroupRowMarginPropertyName:
                case GroupRowVisiblePropertyName:
                case SummaryTypePropertyName:
                case SummaryTitleTextColorPropertyName:
                case SummaryTitleTextFontSizePropertyName:
                case SummaryTitleTextFontStretchPropertyName:
                case SummaryTitleTextFontStylePropertyName:
                case SummaryTitleTextFontWeightPropertyName:
                case SummaryTitleTextFontFamilyPropertyName:
                case SummaryTitleTextPropertyName:
                case SummaryTitleTextMarginPropertyName:
                case SummaryValueTextColorPropertyName:
                case SummaryValueTextFontSizePropertyName:
                case SummaryValueTextFontStretchPropertyName:
                case SummaryValueTextFontStylePropertyName:
                case SummaryValueTextFontWeightPropertyName:
                case SummaryValueTextFontFamilyPropertyName:
                case SummaryRowMarginPropertyName:
                case SummaryLabelTextColorPropertyName:
                case SummaryLabelTextFontSizePropertyName:
                case SummaryLabelTextFontStretchPropertyName:
                case SummaryLabelTextFontStylePropertyName:
                case SummaryLabelTextFontWeightPropertyName:
                case SummaryLabelTextFontFamilyPropertyName:
                case SummaryLabelTextPropertyName:
                case SummaryUnitsTextColorPropertyName:
                case SummaryUnitsTextFontSizePropertyName:
                case SummaryUnitsTextFontStretchPropertyName:
                case SummaryUnitsTextFontStylePropertyName:
                case SummaryUnitsTextFontWeightPropertyName:
                case SummaryUnitsTextFontFamilyPropertyName:
                case SummaryUnitsTextPropertyName:
                case IncludedColumnsPropertyName:
                case ExcludedColumnsPropertyName:
                case IncludedSeriesPropertyName:
                case ExcludedSeriesPropertyName:
                case ShouldUpdateWhenSeriesDataChangesPropertyName:
                    OnDataLegendPropertyChanged(propertyName, oldValue, newValue);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Records the latest value per name, then renders. Example: setting ValueTextColor to one
        /// brush and then another leaves a single ValueTextColor entry holding the second brush, so
        /// later prepares apply only that one. A new name is appended to the list, so the replay
        /// order follows the order in which names were first changed.
        /// </summary>
        private void OnDataLegendPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (_dataLegendOverlays.ContainsKey(propertyName) == false)
            {
                _dataLegendOverlaysList.Add(propertyName);
                _dataLegendOverlays.Add(propertyName, newValue);
            }
            else
            {
                _dataLegendOverlays[propertyName] = newValue;
            }

            this.RenderSeries(true);
        }

        /// <summary>
        /// Name-keyed setter. Each recognised name casts the boxed value to the property's type and
        /// assigns it through the normal property, so the registration callbacks and
        /// PropertyUpdatedOverride still run. Unrecognised names, including TargetAxis,
        /// UseInterpolation and the two style names, fall to the default case and are ignored. A
        /// value of the wrong type throws InvalidCastException. A null value for a value-typed
        /// property throws NullReferenceException when unboxed.
        /// </summary>
        internal void UpdatePropertyByName(string propertyName, object value)
        {
            switch (propertyName)
            {
                case GroupingModePropertyName:
                    // Setting GroupingMode here goes through PropertyUpdatedOverride and
                    // re-resolves ActualGroupingMode like any other assignment.
                    this.GroupingMode = (DataToolTipLayerGroupingMode)value;
                    break;
                case PositionOffsetXPropertyName:
                    // Unboxing requires a boxed double exactly. A boxed int such as 10 throws
                    // InvalidCastException, so callers must pass 10.0. The same exactness applies
                    // to every double, int and bool case below.
                    this.PositionOffsetX = (double)value;
                    break;
                case PositionOffsetYPropertyName:
                    this.PositionOffsetY = (double)value;
                    break;
                case DefaultPositionOffsetXPropertyName:
                    this.DefaultPositionOffsetX = (double)value;
                    break;
                case DefaultPositionOffsetYPropertyName:
                    this.DefaultPositionOffsetY = (double)value;
                    break;
                case GroupedPositionModeXPropertyName:
                    this.GroupedPositionModeX = (DataTooltipGroupedPositionX)value;
                    break;
                case GroupedPositionModeYPropertyName:
                    this.GroupedPositionModeY = (DataTooltipGroupedPositionY)value;
                    break;
                case ShouldUpdateWhenSeriesDataChangesPropertyName:
                    this.ShouldUpdateWhenSeriesDataChanges = (bool)value;
                    break;
                case IncludedSeriesPropertyName:
                    // The array reference is stored as given, not copied. Later edits to the
                    // caller's array raise no change, and they are seen only when something reads
                    // the array again.
                    this.IncludedSeries = (string[])value;
                    break;
                case ExcludedSeriesPropertyName:
                    this.ExcludedSeries = (string[])value;
                    break;
                case IncludedColumnsPropertyName:
                    this.IncludedColumns = (string[])value;
                    break;
                case ExcludedColumnsPropertyName:
                    this.ExcludedColumns = (string[])value;
                    break;
                case ValueFormatAbbreviationPropertyName:
                    this.ValueFormatAbbreviation = (DataAbbreviationMode)value;
                    break;
                case ValueFormatMaxFractionsPropertyName:
                    this.ValueFormatMaxFractions = (int)value;
                    break;
                case ValueFormatMinFractionsPropertyName:
                    this.ValueFormatMinFractions = (int)value;
                    break;
                case ValueFormatModePropertyName:
                    this.ValueFormatMode = (DataLegendValueMode)value;
                    break;
                case ValueFormatCulturePropertyName:
                    this.ValueFormatCulture = (string)value;
                    break;
                case ValueFormatUseGroupingPropertyName:
                    this.ValueFormatUseGrouping = (bool)value;
                    break;
                case ValueFormatStringPropertyName:
                    this.ValueFormatString = (string)value;
                    break;
                case ValueFormatSpecifiersPropertyName:
                    // object arrays pass through the same way; the cast fails for any other
                    // collection type, such as a List of objects.
                    this.ValueFormatSpecifiers = (object[])value;
                    break;
                case ValueRowMarginPropertyName:
                    // Thickness is a struct, so the cast unboxes a copy, and a null value throws
                    // NullReferenceException.
                    this.ValueRowMargin = (Thickness)value;
                    break;
                case ValueRowVisiblePropertyName:
                    this.ValueRowVisible = (bool)value;
                    break;
                case ValueTextWhenMissingDataPropertyName:
                    this.ValueTextWhenMissingData = (string)value;
                    break;
                case ValueTextUseSeriesColorsPropertyName:
                    this.ValueTextUseSeriesColors = (bool)value;
                    break;
                case ValueTextMarginPropertyName:
                    this.ValueTextMargin = (Thickness)value;
                    break;
                case ValueTextColorPropertyName:
                    // Brush, FontFamily and string casts are reference conversions, so null is
                    // accepted and stored as is.
                    this.ValueTextColor = (Brush)value;
                    break;
                case ValueTextFontFamilyPropertyName:
                    this.ValueTextFontFamily = (FontFamily)value;
                    break;
                case ValueTextFontSizePropertyName:
                    this.ValueTextFontSize = (double)value;
                    break;
                case ValueTextFontStretchPropertyName:
                    this.ValueTextFontStretch = (FontStretch)value;
                    break;
                case ValueTextFontStylePropertyName:
                    this.ValueTextFontStyle = (FontStyle)value;
                    break;
                case ValueTextFontWeightPropertyName:
                    this.ValueTextFontWeight = (FontWeight)value;
                    break;
                case HeaderFormatStringPropertyName:
                    this.HeaderFormatString = (string)value;
                    break;
                case HeaderFormatSpecifiersPropertyName:
                    this.HeaderFormatSpecifiers = (object[])value;
                    break;
                case HeaderFormatCulturePropertyName:
                    this.HeaderFormatCulture = (string)value;
                    break;
                case HeaderFormatDatePropertyName:
                    this.HeaderFormatDate = (DataLegendHeaderDateMode)value;
                    break;
                case HeaderFormatTimePropertyName:
                    this.HeaderFormatTime = (DataLegendHeaderTimeMode)value;
                    break;
                case HeaderTextPropertyName:
                    this.HeaderText = (string)value;
                    break;
                case HeaderTextColorPropertyName:
                    this.HeaderTextColor = (Brush)value;
                    break;
                case HeaderTextMarginPropertyName:
                    this.HeaderTextMargin = (Thickness)value;
                    break;
                case HeaderRowMarginPropertyName:
                    this.HeaderRowMargin = (Thickness)value;
                    break;
                case HeaderRowVisiblePropertyName:
                    this.HeaderRowVisible = (bool)value;
                    break;
                case HeaderTextFontFamilyPropertyName:
                    this.HeaderTextFontFamily = (FontFamily)value;
                    break;
                case HeaderTextFontSizePropertyName:
                    this.HeaderTextFontSize = (double)value;
                    break;
                case HeaderTextFontStretchPropertyName:
                    this.HeaderTextFontStretch = (FontStretch)value;
                    break;
                case HeaderTextFontStylePropertyName:
                    this.HeaderTextFontStyle = (FontStyle)value;
                    break;
                case HeaderTextFontWeightPropertyName:
                    this.HeaderTextFontWeight = (FontWeight)value;
                    break;
                case GroupTextColorPropertyName:
                    this.GroupTextColor = (Brush)value;
                    break;
                case GroupTextMarginPropertyName:
                    this.GroupTextMargin = (Thickness)value;
                    break;
                case GroupRowMarginPropertyName:
                    this.GroupRowMargin = (Thickness)value;
                    break;
                case GroupRowVisiblePropertyName:
                    this.GroupRowVisible = (bool)value;
                    break;
                case GroupTextFontFamilyPropertyName:
                    this.GroupTextFontFamily = (FontFamily)value;
                    break;
                case GroupTextFontSizePropertyName:
                    this.GroupTextFontSize = (double)value;
                    break;
                case GroupTextFontStretchPropertyName:
                    this.GroupTextFontStretch = (FontStretch)value;
                    break;
                case GroupTextFontStylePropertyName:
                    this.GroupTextFontStyle = (FontStyle)value;
                    break;
                case GroupTextFontWeightPropertyName:
                    this.GroupTextFontWeight = (FontWeight)value;
                    break;
                case SummaryTitleTextColorPropertyName:
                    this.SummaryTitleTextColor = (Brush)value;
                    break;
                case SummaryTitleTextFontFamilyPropertyName:
                    this.SummaryTitleTextFontFamily = (FontFamily)value;
                    break;
                case SummaryTitleTextFontSizePropertyName:
                    this.SummaryTitleTextFontSize = (double)value;
                    break;
                case SummaryTitleTextFontStretchPropertyName:
                    this.SummaryTitleTextFontStretch = (FontStretch)value;
                    break;
                case SummaryTitleTextFontStylePropertyName:
                    this.SummaryTitleTextFontStyle = (FontStyle)value;
                    break;
                case SummaryTitleTextFontWeightPropertyName:
                    this.SummaryTitleTextFontWeight = (FontWeight)value;
                    break;
                case SummaryTypePropertyName:
                    this.SummaryType = (DataLegendSummaryType)value;
                    break;
                case SummaryTitleTextPropertyName:
                    this.SummaryTitleText = (string)value;
                    break;
                case SummaryTitleTextMarginPropertyName:
                    this.SummaryTitleTextMargin = (Thickness)value;
                    break;
                case SummaryRowMarginPropertyName:
                    this.SummaryRowMargin = (Thickness)value;
                    break;
                case SummaryValueTextColorPropertyName:
                    this.SummaryValueTextColor = (Brush)value;
                    break;
                case SummaryValueTextFontFamilyPropertyName:
                    this.SummaryValueTextFontFamily = (FontFamily)value;
                    break;
                case SummaryValueTextFontSizePropertyName:
                    this.SummaryValueTextFontSize = (double)value;
                    break;
                case SummaryValueTextFontStretchPropertyName:
                    this.SummaryValueTextFontStretch = (FontStretch)value;
                    break;
                case SummaryValueTextFontStylePropertyName:
                    this.SummaryValueTextFontStyle = (FontStyle)value;
                    break;
                case SummaryValueTextFontWeightPropertyName:
                    this.SummaryValueTextFontWeight = (FontWeight)value;
                    break;
                case SummaryLabelTextPropertyName:
                    this.SummaryLabelText = (string)value;
                    break;
                case SummaryLabelTextColorPropertyName:
                    this.SummaryLabelTextColor = (Brush)value;
                    break;
                case SummaryLabelTextFontFamilyPropertyName:
                    this.SummaryLabelTextFontFamily = (FontFamily)value;
                    break;
                case SummaryLabelTextFontSizePropertyName:
                    this.SummaryLabelTextFontSize = (double)value;
                    break;
                case SummaryLabelTextFontStretchPropertyName:
                    this.SummaryLabelTextFontStretch = (FontStretch)value;
                    break;
                case SummaryLabelTextFontStylePropertyName:
                    this.SummaryLabelTextFontStyle = (FontStyle)value;
                    break;
                case SummaryLabelTextFontWeightPropertyName:
                    this.SummaryLabelTextFontWeight = (FontWeight)value;
                    break;
                case SummaryUnitsTextPropertyName:
                    this.SummaryUnitsText = (string)value;
                    break;
                case SummaryUnitsTextColorPropertyName:
                    this.SummaryUnitsTextColor = (Brush)value;
                    break;
                case SummaryUnitsTextFontFamilyPropertyName:
                    this.SummaryUnitsTextFontFamily = (FontFamily)value;
                    break;
                case SummaryUnitsTextFontSizePropertyName:
                    this.SummaryUnitsTextFontSize = (double)value;
                    break;
                case SummaryUnitsTextFontStretchPropertyName:
                    this.SummaryUnitsTextFontStretch = (FontStretch)value;
                    break;
                case SummaryUnitsTextFontStylePropertyName:
                    this.SummaryUnitsTextFontStyle = (FontStyle)value;
                    break;
                case SummaryUnitsTextFontWeightPropertyName:
                    this.SummaryUnitsTextFontWeight = (FontWeight)value;
                    break;
                case BadgeMarginPropertyName:
                    this.BadgeMargin = (Thickness)value;
                    break;
                case BadgeShapePropertyName:
                    this.BadgeShape = (LegendItemBadgeShape)value;
                    break;
                case UnitsDisplayModePropertyName:
                    this.UnitsDisplayMode = (DataLegendUnitsMode)value;
                    break;
                case UnitsTextPropertyName:
                    this.UnitsText = (string)value;
                    break;
                case UnitsTextColorPropertyName:
                    this.UnitsTextColor = (Brush)value;
                    break;
                case UnitsTextMarginPropertyName:
                    this.UnitsTextMargin = (Thickness)value;
                    break;
                case UnitsTextFontFamilyPropertyName:
                    this.UnitsTextFontFamily = (FontFamily)value;
                    break;
                case UnitsTextFontSizePropertyName:
                    this.UnitsTextFontSize = (double)value;
                    break;
                case UnitsTextFontStretchPropertyName:
                    this.UnitsTextFontStretch = (FontStretch)value;
                    break;
                case UnitsTextFontStylePropertyName:
                    this.UnitsTextFontStyle = (FontStyle)value;
                    break;
                case UnitsTextFontWeightPropertyName:
                    this.UnitsTextFontWeight = (FontWeight)value;
                    break;
                case TitleTextMarginPropertyName:
                    this.TitleTextMargin = (Thickness)value;
                    break;
                case TitleTextColorPropertyName:
                    this.TitleTextColor = (Brush)value;
                    break;
                case TitleTextFontFamilyPropertyName:
                    this.TitleTextFontFamily = (FontFamily)value;
                    break;
                case TitleTextFontSizePropertyName:
                    this.TitleTextFontSize = (double)value;
                    break;
                case TitleTextFontStretchPropertyName:
                    this.TitleTextFontStretch = (FontStretch)value;
                    break;
                case TitleTextFontStylePropertyName:
                    this.TitleTextFontStyle = (FontStyle)value;
                    break;
                case TitleTextFontWeightPropertyName:
                    this.TitleTextFontWeight = (FontWeight)value;
                    break;
                case LabelDisplayModePropertyName:
                    this.LabelDisplayMode = (DataLegendLabelMode)value;
                    break;
                case LabelTextColorPropertyName:
                    this.LabelTextColor = (Brush)value;
                    break;
                case LabelTextMarginPropertyName:
                    this.LabelTextMargin = (Thickness)value;
                    break;
                case LabelTextFontFamilyPropertyName:
                    this.LabelTextFontFamily = (FontFamily)value;
                    break;
                case LabelTextFontSizePropertyName:
                    this.LabelTextFontSize = (double)value;
                    break;
                case LabelTextFontStretchPropertyName:
                    this.LabelTextFontStretch = (FontStretch)value;
                    break;
                case LabelTextFontStylePropertyName:
                    this.LabelTextFontStyle = (FontStyle)value;
                    break;
                case LabelTextFontWeightPropertyName:
                    this.LabelTextFontWeight = (FontWeight)value;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replays every recorded overlay onto the given legend by calling the legend's own
        /// UpdatePropertyByName with the latest stored value. Names are replayed in the order they
        /// were first changed. Both prepare methods call this after assigning IncludedSeries and
        /// ExcludedSeries. A recorded IncludedSeries or ExcludedSeries entry therefore reaches the
        /// legend after the filter the layer computed.
        /// </summary>
        private void OverlayDataLegendProperties(IDataLegend legend)
        {
            for (var i = 0; i < _dataLegendOverlaysList.Count; i++)
            {
                var key = _dataLegendOverlaysList[i];
                legend.UpdatePropertyByName(key, _dataLegendOverlays[key]);
            }
        }

        /// <summary>
        /// Requests a render only while ContentInfo is not marked dirty; when it already is, no
        /// further render is requested from here. OnDependentSeriesRender below follows the same
        /// rule for series.
        /// </summary>
        protected override void OnDependentAxisRender(Axis axis, bool animate)
        {
            if (!this.ContentInfo.IsDirty)
            {
                this.RenderSeries(animate);
            }
        }

        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            if (!this.ContentInfo.IsDirty)
            {
                this.RenderSeries(animate);
            }
        }

        /// <summary>
        /// Builds the frame for the current cursor position. After the base preparation it resolves
        /// the grouping mode and clears every frame list. It returns with an empty container pool
        /// when the cursor position is unset. The Individual path visits each valid series, its
        /// stacked parts and its layers, assigning pool slots in visit order, then stacks
        /// overlapping tooltips. The Grouped path summarises the target axis's series and places a
        /// single tooltip.
        /// </summary>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);

            // Written to the field, not the property, so no notification fires during prepare. A
            // notification would reach PropertyUpdatedOverride and request another render from
            // inside this one.
            _actualGroupingMode = ResolveGroupingMode();

            var f = (DataToolTipLayerFrame)frame;
            var pool = DataTooltipView.ContainerPool;
            var useInterpolation = this.UseInterpolation;
            // Always false here; it is passed to GetSeriesValuePosition for every individual
            // series.
            var skipUnknowns = false;

            // All eight lists are cleared together because AntiCollide and RenderFrame index them
            // in parallel. A list left holding stale entries would misalign coordinates, sizes and
            // containers.
            f.TooltipYCoords.Clear();
            f.TooltipContainers.Clear();
            f.TooltipXCoords.Clear();
            f.ActualTooltipYCoords.Clear();
            f.ActualTooltipXCoords.Clear();
            f.TooltipWidths.Clear();
            f.TooltipHeights.Clear();
            f.LeaderBrushes.Clear();

            // The position counts as unset only when both coordinates are NaN, the state
            // HideToolTips and HideToolTipsImmediate create. Setting the pool count to 0 leaves no
            // containers and no frame entries. A position with only one NaN coordinate is
            // processed normally.
            if (double.IsNaN(this.CurrentPosition.X) && double.IsNaN(this.CurrentPosition.Y))
            {
                pool.Count = 0;
                return;
            }

            if (_actualGroupingMode == DataToolTipLayerGroupingMode.Individual)
            {
                // index counts every valid series, stacked part and layer in visit order and
                // selects its pool slot. Slot i therefore belongs to the i-th valid series, even
                // when PrepareIndividualSeries returns before adding frame entries for it.
                var index = 0;
                foreach (var series in this.SeriesViewer.Series)
                {
                    if (IsSeriesValid(series))
                    {
                        PrepareIndividualSeries(
                            series,
                            f,
                            useInterpolation,
                            skipUnknowns,
                            index++);
                    }

                    // A stacked series is handled above if it is valid itself. Each of its
                    // sub-visual series, and each layer of those parts, then gets its own tooltip
                    // and slot.
                    if (series.IsStacked)
                    {
                        series.ForSubVisualSeries((s) =>
                        {
                            if (IsSeriesValid(s))
                            {
                                PrepareIndividualSeries(
                                    s,
                                    f,
                                    useInterpolation,
                                    skipUnknowns,
                                    index++);
                            }

                            if (s.HasLayers)
                            {
                                // Layers of a stacked part are visited right after that part,
                                // before the next part.
                                s.ForLayers((s2) =>
                                {
                                    if (IsSeriesValid(s2))
                                    {
                                        PrepareIndividualSeries(
                                            s2,
                                            f,
                                            useInterpolation,
                                            skipUnknowns,
                                            index++);
                                    }
                                    return true;
                                });
                            }
                            return true;
                        });
                    }

                    // Layers of the top-level series come after its stacked parts. A stacked
                    // series with layers thus uses slots for itself, its parts and their layers,
                    // and then its own layers, in that order.
                    if (series.HasLayers)
                    {
                        series.ForLayers((s) =>
                        {
                            if (IsSeriesValid(s))
                            {
                                PrepareIndividualSeries(
                                    s,
                                    f,
                                    useInterpolation,
                                    skipUnknowns,
                                    index++);
                            }
                            return true;
                        });
                    }
                }

                // Runs only after every series has added its entries, because stacking needs all
                // tooltip rectangles at once. It rewrites only the ActualTooltipXCoords and
                // ActualTooltipYCoords lists.
                this.AntiCollide(f);

                // The pool is sized to the number of valid series visited. This can be more than
                // the number of containers added to the frame, since PrepareIndividualSeries may
                // return early.
                pool.Count = index;
            }
            else
            {
                // Grouped path. The axis is searched here and again inside PrepareGroupedSeries,
                // ResolveTooltipPosition and both position-mode resolvers, each time with the same
                // search.
                var automaticTargetAxis = this.GetAutoTargetAxis();
                var activeSeries = this.GetActiveSeries(automaticTargetAxis);
                // activeSeries is built from the axis's Series collection, whereas
                // PrepareGroupedSeries builds the included legend keys from DirectSeries.
                var targetSeries = this.GetSeriesInfo(automaticTargetAxis, activeSeries, useInterpolation);

                PrepareGroupedSeries(
                    targetSeries,
                    f,
                    useInterpolation);
            }
        }

        /// <summary>
        /// Copies the axis's Series collection into a new list in its original order. A null axis
        /// gives an empty list, for which GetSeriesInfo produces no data contexts and a Position of
        /// (0, 0).
        /// </summary>
        private List<Series> GetActiveSeries(Axis targetAxis)
        {
            var activeSeries = new List<Series>();
            if (targetAxis == null)
            {
                return activeSeries;
            }

            var axisSeries = targetAxis.Series;
            foreach (var series in axisSeries)
            {
                activeSeries.Add(series);
            }

            return activeSeries;
        }

        /// <summary>
        /// Chooses the axis the tooltips follow. The order is: an explicit TargetAxis, then null
        /// when there is no viewer. Next comes the category axis of the first category series whose
        /// axis passes IsValid, then the first axis of the first non-category series whose axis
        /// passes IsValid, and otherwise null. Category series win regardless of position: if a
        /// scatter series is listed before a column series, the column series' category axis is
        /// chosen.
        /// </summary>
        private Axis GetAutoTargetAxis()
        {
            if (this.TargetAxis != null)
            {
                return this.TargetAxis;
            }

            if (this.SeriesViewer == null)
            {
                return null;
            }

            foreach (var series in this.SeriesViewer.Series)
            {
                if (series.IsCategory)
                {
                    var catergoryAxis = series.GetCategoryAxisIfPresent();
                    // An axis that fails IsValid is passed over and the search moves on to the
                    // next series.
                    if (catergoryAxis != null && catergoryAxis.IsValid())
                    {
                        return catergoryAxis;
                    }
                }
            }

            foreach (var series in this.SeriesViewer.Series)
            {
                if (!series.IsCategory)
                {
                    // The null-conditional call lets a series whose GetAxes returns null fall
                    // through to the next series instead of throwing.
                    var primaryAxis = series.GetAxes()?.FirstOrDefault();
                    if (primaryAxis != null && primaryAxis.IsValid())
                    {
                        return primaryAxis;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Summarises the given series at the cursor for the grouped tooltip. Each series adds its
        /// value position along the category direction to a running minimum and maximum, and their
        /// midpoint becomes the anchor on that axis. The other coordinate comes from the last
        /// series processed. Category series are expanded into their stacked parts and layers.
        /// Parts whose orientation differs from the first valid category part are skipped. One data
        /// context per top-level series is collected alongside.
        /// </summary>
        private DataToolTipSeriesInfo GetSeriesInfo(Axis targetAxis, IList<Series> series, bool useInterpolation)
        {
            // Seeded at the extremes so the first real value replaces both. If no series supplies
            // a value, the pair stays at double.MaxValue and double.MinValue. These are exact
            // negatives of each other, so the midpoint computed below is 0.
            var minIndices = double.MaxValue;
            var maxIndices = double.MinValue;
            var dataContexts = new List<DataContext>();
            var isBarSeries = false;
            // The first category part with a valid axis fixes the orientation for all later parts;
            // non-category series never set it. With no category series present, isBarSeries stays
            // false and X is the summarised direction.
            var isFirstSeries = true;
            var
            seriesIndex = new System.Windows.Point(double.NaN, double.NaN);

            for (int i = 0; i < series.Count; i++)
            {
                var currentSeries = series[i];
                DataContext context = null;
                // The item is read at the cursor once per top-level series, before expansion.
                // Stacked parts and layers therefore do not get data contexts of their own.
                object item = currentSeries.GetItem(this.CurrentPosition);

                if (currentSeries.IsCategory)
                {
                    var cs = currentSeries;
                    List<Series> allCatSeries = new List<Series>();
                    // Expansion mirrors PrepareGroupedSeries. A stacked series contributes its
                    // sub-visual series and their layers, but not itself. A layered series
                    // contributes itself and then its layers. Any other series contributes only
                    // itself.
                    if (cs.IsStacked)
                    {
                        cs.ForSubVisualSeries((s) =>
                        {
                            allCatSeries.Add(s);
                            if (s.HasLayers)
                            {
                                s.ForLayers((s2) =>
                                {
                                    allCatSeries.Add(s2);
                                    return true;
                                });
                            }
                            return true;
                        });
                    }
                    else if (cs.HasLayers)
                    {
                        allCatSeries.Add(cs);
                        cs.ForLayers((s) =>
                        {
                            allCatSeries.Add(s);
                            return true;
                        });
                    }
                    else
                    {
                        allCatSeries.Add(cs);
                    }

                    for (int j = 0; j < allCatSeries.Count; j++)
                    {
                        // Every expanded part is cast to IHasCategoryAxis, so a part that does not
                        // implement it throws InvalidCastException here.
                        var isc = (IHasCategoryAxis)allCatSeries[j];
                        var nextssc = allCatSeries[j];
                        // Parts whose category axis fails IsValid add nothing to the range and do
                        // not set the orientation.
                        if (isc.CategoryAxis.IsValid())
                        {
                            if (isFirstSeries)
                            {
                                isBarSeries = nextssc.IsVertical;
                                isFirstSeries = false;
                            }
                            else if (isBarSeries != nextssc.IsVertical)
                            {
                                // A part with the other orientation is skipped entirely. For
                                // example, once a part with IsVertical false has fixed the
                                // orientation, a later IsVertical part cannot widen the range or
                                // move seriesIndex.
                                continue;
                            }

                            var catPos = this.GetCategoryPosition(nextssc);
                            // Item1 gates use of the position; when it is false, this part adds
                            // nothing. Item2 is the position handed to both FromWorldPosition and
                            // GetSeriesValuePosition.
                            if (catPos.Item1)
                            {
                                // Overwritten for each contributing part. The last part processed
                                // therefore decides the ActualPosition returned and the cross-axis
                                // coordinate.
                                seriesIndex = nextssc.FromWorldPosition(catPos.Item2);

                                var posOnSeries = nextssc.GetSeriesValuePosition(catPos.Item2, useInterpolation, false);

                                // For vertical series the category direction is Y, so Y values
                                // form the range; for all others, X values do. NaN values are
                                // ignored, so a gap in one series does not erase the range from
                                // the others.
                                if (isBarSeries)
                                {
                                    if (!double.IsNaN(posOnSeries.Y))
                                    {
                                        minIndices = Math.Min(minIndices, posOnSeries.Y);
                                        maxIndices = Math.Max(maxIndices, posOnSeries.Y);
                                    }
                                }
                                else if (!double.IsNaN(posOnSeries.X))
                                {
                                    minIndices = Math.Min(minIndices, posOnSeries.X);
                                    maxIndices = Math.Max(maxIndices, posOnSeries.X);

                                }
                            }
                        }
                    }
                }
                else
                {
                    // Non-category series are measured at the raw cursor position. They use the
                    // orientation that earlier category parts set, or X when none did.
                    var posOnSeries = currentSeries.GetSeriesValuePosition(this.CurrentPosition, useInterpolation, false);
                    seriesIndex = currentSeries.FromWorldPosition(this.CurrentPosition);
                    if (isBarSeries)
                    {
                        if (!double.IsNaN(posOnSeries.Y))
                        {
                            minIndices = Math.Min(minIndices, posOnSeries.Y);
                            maxIndices = Math.Max(maxIndices, posOnSeries.Y);
                        }
                    }
                    else if (!double.IsNaN(posOnSeries.X))
                    {
                        minIndices = Math.Min(minIndices, posOnSeries.X);
                        maxIndices = Math.Max(maxIndices, posOnSeries.X);
                    }
                }

                // When the series has its default tooltip selected and an item exists, the series
                // builds the context. Otherwise a bare context carries the item, possibly null,
                // together with the series.
                if (currentSeries.IsDefaultToolTipSelected && item != null)
                {
                    context = currentSeries.GetTooltipContext(item);
                }
                else
                {
                    context = new DataContext();
                    context.Item = item;
                    context.Series = currentSeries;
                }

                dataContexts.Add(context);
            }

            var xValue = 0.0;
            var yValue = 0.0;

            // Bar orientation: Y is the midpoint of the range, so values at 120 and 180 give 150.
            // X is seriesIndex.X, or the viewport's right edge when that is NaN. A Y below 0 or
            // beyond Viewport.Bottom becomes NaN. Every Y mode that snaps to this anchor then
            // yields NaN, and RenderFrame hides a tooltip with any NaN coordinate.
            if (isBarSeries)
            {
                yValue = (minIndices + maxIndices) / 2.0;

                xValue = this.Viewport.Right;
                if (!double.IsNaN(seriesIndex.X))
                {
                    xValue = seriesIndex.X;
                }

                if (yValue < 0 || yValue > this.Viewport.Bottom)
                {
                    yValue = double.NaN;
                }
            }
            else
            {
                // Column or line orientation: X is the midpoint, so values at 200, 204 and 210
                // give (200 + 210) / 2 = 205. Y is seriesIndex.Y when known and otherwise stays 0.
                // An X below 0 or beyond Viewport.Right becomes NaN, with the same effect on X
                // snap modes.
                xValue = (minIndices + maxIndices) / 2.0;

                if (!double.IsNaN(seriesIndex.Y))
                {
                    yValue = seriesIndex.Y;
                }

                if (xValue < 0 || xValue > this.Viewport.Right)
                {
                    xValue = double.NaN;
                }
            }

            // Position is the summarised anchor used by snap and edge-snap modes. ActualPosition
            // is the last seriesIndex, which ResolveTooltipPosition receives as its cursor
            // position for track modes.
            var retVal = new DataToolTipSeriesInfo()
            {
                Position = new System.Windows.Point(xValue, yValue),
                ActualPosition = new System.Windows.Point(seriesIndex.X, seriesIndex.Y),
                DataContexts = dataContexts,
                IsBarSeries = isBarSeries
            };

            return retVal;
        }

        /// <summary>
        /// CurrentPosition is cleared to NaN on both axes before rendering. The render that follows
        /// then prepares a frame with the pool count set to 0. Afterwards the view is told to hide
        /// its tooltips. The only difference from HideToolTipsImmediate is the false passed here
        /// versus true there.
        /// </summary>
        public override void HideToolTips()
        {
            this.CurrentPosition = new System.Windows.Point(double.NaN, double.NaN);
            this.RenderSeries(false);
            DataTooltipView.HideTooltips(false);
        }


        public override void HideToolTipsImmediate()
        {
            this.CurrentPosition = new System.Windows.Point(double.NaN, double.NaN);
            this.RenderSeries(false);
            DataTooltipView.HideTooltips(true);
        }

        /// <summary>
        /// Same rectangle as View.Viewport, rebuilt from its top-left corner and size. It serves
        /// both as the constraint bounds and as the pin target for grouped placement.
        /// </summary>
        internal Rect PlotAreaRect
        {
            get
            {
                Point topLeft = RectUtil.GetTopLeft(View.Viewport);
                Size size = new Size(View.Viewport.Width, View.Viewport.Height);

                return new Rect(topLeft, size);
            }
        }

        /// <summary>
        /// Plot area with its top-left corner converted by the view's RelativeToAbsolute, keeping
        /// the viewport's size.
        /// </summary>
        internal Rect PlotAreaAbsoluteRect
        {
            get
            {
                Point topLeft = RectUtil.GetTopLeft(View.Viewport);
                Size size = new Size(View.Viewport.Width, View.Viewport.Height);

                return new Rect(DataTooltipView.RelativeToAbsolute(topLeft), size);
            }
        }

        /// <summary>
        /// Whole chart area, from the origin with the viewer's actual width and height, shifted by
        /// the same relative-to-absolute conversion.
        /// </summary>
        internal Rect ChartAbsoluteRect
        {
            get
            {
                Rect chartRect = new Rect(0, 0, SeriesViewer.ActualWidth, SeriesViewer.ActualHeight);
                Point topLeft = RectUtil.GetTopLeft(chartRect);
                Size size = new Size(chartRect.Width, chartRect.Height);

                return new Rect(DataTooltipView.RelativeToAbsolute(topLeft), size);
            }
        }

        /// <summary>
        /// Rectangle from the origin, sized by the view's GetValidAreaSize.
        /// </summary>
        internal Rect ValidAreaAbsoluteRect
        {
            get
            {
                return new Rect(new Point(0d, 0d), DataTooltipView.GetValidAreaSize());
            }
        }

        /// <summary>
        /// The one place that defines the rectangle grouped tooltips are validated against.
        /// ResolveTooltipPosition also passes PlotAreaRect separately, so both rectangles it uses
        /// are the same.
        /// </summary>
        private Rect ResolveConstraintBounds()
        {
            return PlotAreaRect;
        }

        /// <summary>
        /// Rect.Empty disables the check. A tooltip starting exactly on the top edge counts as
        /// inside; only a coordinate above it fails.
        /// </summary>
        private bool IsOutOfTopBound(Rect bounds, double offsetY, double yCoordinate)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }

            var boundTop = bounds.Top;

            return yCoordinate < boundTop;
        }

        /// <summary>
        /// Uses &gt;=, so a tooltip whose bottom lands exactly on the bound counts as out. Example:
        /// with the bound's bottom at 300, y 260 and height 40 give 300 &gt;= 300, which is out of
        /// bounds.
        /// </summary>
        private bool IsOutOfBottomBound(Rect bounds, double offsetY, double yCoordinate, Size tooltipSize)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }

            var boundBottom = bounds.Bottom;

            return yCoordinate + tooltipSize.Height >= boundBottom;
        }

        /// <summary>
        /// Mirrors the top check for the left edge: only a coordinate strictly left of the bound
        /// fails.
        /// </summary>
        private bool IsOutOfLeftBound(Rect bounds, double offsetX, double xCoordinate)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }

            var boundLeft = bounds.Left;

            return xCoordinate < boundLeft;
        }

        /// <summary>
        /// Uses &gt; rather than &gt;=, so a tooltip ending exactly on the right edge is accepted.
        /// Example: with right 400, x 300 and width 100 give 400 &gt; 400, which is false, so the
        /// tooltip is inside.
        /// </summary>
        private bool IsOutOfRightBound(Rect bounds, double offsetX, double xCoordinate, Size tooltipSize)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }

            var boundRight = bounds.Right;

            return xCoordinate + tooltipSize.Width > boundRight;
        }

        /// <summary>
        /// Pins the tooltip inward from the bound's top: with top 0 and offset 10, the tooltip
        /// starts at 10.
        /// </summary>
        private double YPinTop(Rect bounds, double offsetY)
        {
            return bounds.Top + offsetY;
        }

        /// <summary>
        /// Bottom pin: bottom 300, height 40 and offset 10 give y = 300 - 40 - 10 = 250, leaving
        /// the offset as a gap below the tooltip.
        /// </summary>
        private double YPinBottom(Rect bounds, double offsetY, Size tooltipSize)
        {
            return bounds.Bottom - tooltipSize.Height - offsetY;
        }

        /// <summary>
        /// Centres the tooltip vertically in the bounds with no offset: bounds 0..300 and height 40
        /// give 150 - 20 = 130.
        /// </summary>
        private double YPinMiddle(Rect bounds, Size tooltipSize)
        {
            return (bounds.Bottom + bounds.Top) / 2.0 - (tooltipSize.Height / 2.0);
        }

        /// <summary>
        /// Places the tooltip above the cursor with the offset as a gap: cursor y 150, height 40
        /// and offset 10 give 100.
        /// </summary>
        private double YTrackTop(Rect bounds, double offsetY, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.Y - tooltipSize.Height - offsetY;
        }

        /// <summary>
        /// The tooltip top sits the offset below the cursor: cursor y 150 and offset 10 give 160.
        /// </summary>
        private double YTrackBottom(Rect bounds, double offsetY, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.Y + offsetY;
        }

        /// <summary>
        /// Centres on the cursor vertically and ignores the offset, whereas XTrackMiddle adds it.
        /// ResolvePositionOffsetY gives 0 for this mode anyway unless PositionOffsetY is set.
        /// </summary>
        private double YTrackMiddle(Rect bounds, double offsetY, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.Y - (tooltipSize.Height / 2.0);
        }

        /// <summary>
        /// Snap modes measure from the series anchor instead of the cursor, with the same
        /// arithmetic as the track modes: anchor y 80, height 40 and offset 10 give 30.
        /// </summary>
        private double YSnapTop(Rect bounds, double offsetY, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.Y - tooltipSize.Height - offsetY;
        }

        private double YSnapBottom(Rect bounds, double offsetY, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.Y + offsetY;
        }

        private double YSnapMiddle(Rect bounds, double offsetY, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            // Like YTrackMiddle, no offset is applied.
            return seriesStartPosition.Y - (tooltipSize.Height / 2.0);
        }

        /// <summary>
        /// Left pin: bound left 0 plus offset 10 gives 10.
        /// </summary>
        private double XPinLeft(Rect bounds, double offsetX)
        {
            return bounds.Left + offsetX;
        }

        /// <summary>
        /// Right pin: right 400, width 100 and offset 10 give 290.
        /// </summary>
        private double XPinRight(Rect bounds, double offsetX, Size tooltipSize)
        {
            return bounds.Right - tooltipSize.Width - offsetX;
        }

        /// <summary>
        /// Horizontal centre plus the offset, which defaults to 0 for PinMiddle: bounds 0..400 and
        /// width 100 give 150.
        /// </summary>
        private double XPinMiddle(Rect bounds, double offsetX, Size tooltipSize)
        {
            return (bounds.Right + bounds.Left) / 2.0 - (tooltipSize.Width / 2.0) + offsetX;
        }

        /// <summary>
        /// Left of the cursor with a gap: cursor x 300, width 100 and offset 10 give 190.
        /// </summary>
        private double XTrackLeft(Rect bounds, double offsetX, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.X - tooltipSize.Width - offsetX;
        }

        /// <summary>
        /// Right of the cursor: cursor x 300 and offset 10 give 310.
        /// </summary>
        private double XTrackRight(Rect bounds, double offsetX, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.X + offsetX;
        }

        /// <summary>
        /// Centred on the cursor and shifted by the offset, which is 0 by default for this mode.
        /// </summary>
        private double XTrackMiddle(Rect bounds, double offsetX, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.X - (tooltipSize.Width / 2.0) + offsetX;
        }

        /// <summary>
        /// Left of the series anchor: anchor x 205, width 100 and offset 10 give 95.
        /// </summary>
        private double XSnapLeft(Rect bounds, double offsetX, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.X - tooltipSize.Width - offsetX;
        }

        /// <summary>
        /// Right of the anchor: 205 + 10 gives 215.
        /// </summary>
        private double XSnapRight(Rect bounds, double offsetX, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.X + offsetX;
        }

        private double XSnapMiddle(Rect bounds, double offsetX, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.X - (tooltipSize.Width / 2.0) + offsetX;
        }

        /// <summary>
        /// Maps a Y mode to its coordinate. Pin modes use plotArea; all others use bounds, the
        /// cursor or the anchor. The only caller passes PlotAreaRect as plotArea, and its bounds
        /// come from ResolveConstraintBounds, which returns the same rectangle. TrackBottom and
        /// every value without its own case, Auto included, fall to the default.
        /// </summary>
        private double ResolveTooltipCoordinateY(
            DataTooltipGroupedPositionY position,
            double offsetY,
            double groupSize,
            Rect plotArea,
            Rect bounds,
            Size tooltipSize,
            Point cursorPosition,
            Point seriesStartPosition)
        {
            switch (position)
            {
                case DataTooltipGroupedPositionY.SnapTop:
                    return YSnapTop(bounds, offsetY, seriesStartPosition, tooltipSize, true);

                case DataTooltipGroupedPositionY.SnapBottom:
                    return YSnapBottom(bounds, offsetY, seriesStartPosition, tooltipSize, true);

                case DataTooltipGroupedPositionY.SnapMiddle:
                    return YSnapMiddle(bounds, offsetY, seriesStartPosition, tooltipSize, true);

                case DataTooltipGroupedPositionY.TopEdgeSnapBottom:
                    return YTopEdgeSnapBottom(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionY.TopEdgeSnapMiddle:
                    return YTopEdgeSnapMiddle(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionY.TopEdgeSnapTop:
                    return YTopEdgeSnapTop(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionY.BottomEdgeSnapBottom:
                    return YBottomEdgeSnapBottom(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionY.BottomEdgeSnapMiddle:
                    return YBottomEdgeSnapMiddle(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionY.BottomEdgeSnapTop:
                    return YBottomEdgeSnapTop(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionY.PinTop:
                    // Pin cases ignore both the cursor and the anchor, so they give the same
                    // coordinate for every hover position.
                    return YPinTop(plotArea, offsetY);

                case DataTooltipGroupedPositionY.PinBottom:
                    return YPinBottom(plotArea, offsetY, tooltipSize);

                case DataTooltipGroupedPositionY.PinMiddle:
                    return YPinMiddle(plotArea, tooltipSize);

                case DataTooltipGroupedPositionY.TrackTop:
                    return YTrackTop(bounds, offsetY, cursorPosition, tooltipSize, true);

                case DataTooltipGroupedPositionY.TrackMiddle:
                    return YTrackMiddle(bounds, offsetY, cursorPosition, tooltipSize, true);

                case DataTooltipGroupedPositionY.TrackBottom:
                default:
                    return YTrackBottom(bounds, offsetY, cursorPosition, tooltipSize, true);
            }
        }

        /// <summary>
        /// Edge snaps move the anchor by half a category before placing the tooltip. Example with
        /// anchor x 200, groupSize 60, width 80 and offset 10: RightEdgeSnapLeft gives 200 + 30 -
        /// 80 - 10 = 140 and RightEdgeSnapRight gives 240. RightEdgeSnapMiddle, with its default
        /// offset of 0, gives 190.
        /// </summary>
        private double XRightEdgeSnapLeft(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X + (groupSize / 2.0) - tooltipSize.Width - positionOffsetX;
        }

        private double XRightEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X + (groupSize / 2.0) - (tooltipSize.Width / 2.0) + positionOffsetX;
        }

        private double XRightEdgeSnapRight(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X + (groupSize / 2.0) + positionOffsetX;
        }

        /// <summary>
        /// Left-edge variants subtract half the group instead. With the same numbers,
        /// LeftEdgeSnapLeft gives 200 - 30 - 80 - 10 = 80, LeftEdgeSnapRight gives 180 and
        /// LeftEdgeSnapMiddle gives 130. With groupSize 0, each collapses to the plain snap of the
        /// same side.
        /// </summary>
        private double XLeftEdgeSnapLeft(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X - (groupSize / 2.0) - tooltipSize.Width - positionOffsetX;
        }

        private double XLeftEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X - (groupSize / 2.0) - (tooltipSize.Width / 2.0) + positionOffsetX;
        }

        private double XLeftEdgeSnapRight(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X - (groupSize / 2.0) + positionOffsetX;
        }

        /// <summary>
        /// Vertical edge snaps follow the same pattern around the anchor's Y. Anchor 150, groupSize
        /// 40, height 30 and offset 10 give BottomEdgeSnapTop 150 + 20 - 30 - 10 = 130 and
        /// BottomEdgeSnapBottom 180.
        /// </summary>
        private double YBottomEdgeSnapTop(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y + (groupSize / 2.0) - tooltipSize.Height - positionOffsetY;
        }

        private double YBottomEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y + (groupSize / 2.0) - (tooltipSize.Height / 2.0) + positionOffsetY;
        }

        private double YBottomEdgeSnapBottom(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y + (groupSize / 2.0) + positionOffsetY;
        }

        /// <summary>
        /// Top-edge variants subtract half the group: the same numbers give TopEdgeSnapTop 150 - 20
        /// - 30 - 10 = 90 and TopEdgeSnapBottom 140.
        /// </summary>
        private double YTopEdgeSnapTop(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y - (groupSize / 2.0) - tooltipSize.Height - positionOffsetY;
        }

        private double YTopEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y - (groupSize / 2.0) - (tooltipSize.Height / 2.0) + positionOffsetY;
        }

        private double YTopEdgeSnapBottom(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y - (groupSize / 2.0) + positionOffsetY;
        }

        /// <summary>
        /// Maps an X mode to its coordinate. PinLeft uses plotArea while PinRight and PinMiddle use
        /// bounds; the only caller passes the same rectangle for both. SnapRight and every value
        /// without its own case, Auto included, fall to the default.
        /// </summary>
        private double ResolveTooltipCoordinateX(
            DataTooltipGroupedPositionX position,
            double offsetX,
            double groupSize,
            Rect plotArea,
            Rect bounds,
            Size tooltipSize,
            Point cursorPosition,
            Point seriesStartPosition)
        {
            switch (position)
            {
                case DataTooltipGroupedPositionX.TrackLeft:
                    return XTrackLeft(bounds, offsetX, cursorPosition, tooltipSize, true);

                case DataTooltipGroupedPositionX.TrackRight:
                    return XTrackRight(bounds, offsetX, cursorPosition, tooltipSize, true);

                case DataTooltipGroupedPositionX.TrackMiddle:
                    return XTrackMiddle(bounds, offsetX, cursorPosition, tooltipSize, true);

                case DataTooltipGroupedPositionX.PinLeft:
                    return XPinLeft(plotArea, offsetX);

                case DataTooltipGroupedPositionX.PinRight:
                    return XPinRight(bounds, offsetX, tooltipSize);

                case DataTooltipGroupedPositionX.PinMiddle:
                    return XPinMiddle(bounds, offsetX, tooltipSize);

                case DataTooltipGroupedPositionX.LeftEdgeSnapRight:
                    return XLeftEdgeSnapRight(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionX.LeftEdgeSnapMiddle:
                    return XLeftEdgeSnapMiddle(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionX.LeftEdgeSnapLeft:
                    return XLeftEdgeSnapLeft(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionX.RightEdgeSnapRight:
                    return XRightEdgeSnapRight(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionX.RightEdgeSnapMiddle:
                    return XRightEdgeSnapMiddle(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionX.RightEdgeSnapLeft:
                    return XRightEdgeSnapLeft(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);

                case DataTooltipGroupedPositionX.SnapLeft:
                    return XSnapLeft(bounds, offsetX, seriesStartPosition, tooltipSize, true);

                case DataTooltipGroupedPositionX.SnapMiddle:
                    return XSnapMiddle(bounds, offsetX, seriesStartPosition, tooltipSize, true);

                case DataTooltipGroupedPositionX.SnapRight:
                default:
                    return XSnapRight(bounds, offsetX, seriesStartPosition, tooltipSize, true);
            }
        }

        /// <summary>
        /// Places the grouped tooltip. X and Y are resolved independently. Each starts from its
        /// Actual mode and is checked against the bounds; if invalid, it walks its fallback chain
        /// until a mode fits, and if none fits, the last mode tried is kept. Example with bounds
        /// 0..400, anchor x 380, groupSize 40, width 100 and offset 10: RightEdgeSnapRight gives
        /// 410, invalid since 510 &gt; 400. LeftEdgeSnapLeft gives 250, valid.
        /// </summary>
        private System.Windows.Point ResolveTooltipPosition(Rect bounds, Size tooltipSize, Point cursorPosition, Point seriesStartPosition)
        {
            DataTooltipGroupedPositionX positionModeX = this.ActualGroupedPositionModeX;
            DataTooltipGroupedPositionY positionModeY = this.ActualGroupedPositionModeY;

            var autoAxis = this.GetAutoTargetAxis();

            // groupSize is the pixel size of one category and matters only for edge-snap modes. It
            // stays 0 when there is no viewer or the target axis is not a category axis.
            var groupSize = 0.0;
            if (autoAxis != null && autoAxis.IsCategory && this.SeriesViewer != null)
            {
                groupSize = ((ICategoryScaler)autoAxis).GetCategorySize(this.SeriesViewer.ActualWindowRect, this.Viewport, this.GetEffectiveViewport());
                // With CategoryMode.Mode0 the size is forced to 0, so edge-snap modes behave like
                // plain snaps around the anchor.
                if (((ICategoryScaler)autoAxis).CategoryMode == CategoryMode.Mode0)
                {
                    groupSize = 0.0;
                }
            }

            // Offsets depend on the mode, so each fallback below re-resolves its own offset
            // instead of reusing this one.
            var posOffsetX = this.ResolvePositionOffsetX(positionModeX);
            var posOffsetY = this.ResolvePositionOffsetY(positionModeY);

            var xValue = ResolveTooltipCoordinateX(
                positionModeX,
                posOffsetX,
                groupSize,
                this.PlotAreaRect,
                bounds,
                tooltipSize,
                cursorPosition,
                seriesStartPosition);

            var yValue = ResolveTooltipCoordinateY(
                positionModeY,
                posOffsetY,
                groupSize,
                this.PlotAreaRect,
                bounds,
                tooltipSize,
                cursorPosition,
                seriesStartPosition);

            // A NaN coordinate from a NaN anchor passes both bound checks, since every comparison
            // with NaN is false. It therefore triggers no fallback and is hidden later by
            // RenderFrame.
            var xValid = IsXPositionValid(bounds, posOffsetX, xValue, tooltipSize);
            var yValid = IsYPositionValid(bounds, posOffsetY, yValue, tooltipSize);

            if (xValid == false)
            {
                var xFallbacks = GetFallbackChainX(positionModeX);

                // The loop condition stops at the first valid mode. For pin modes the chain holds
                // only the mode itself, so the same coordinate is computed once more and kept.
                for (int i = 0; xValid == false && i < xFallbacks.Length; i++)
                {
                    positionModeX = xFallbacks[i];

                    posOffsetX = ResolvePositionOffsetX(positionModeX);

                    xValue = ResolveTooltipCoordinateX(
                        positionModeX,
                        posOffsetX,
                        groupSize,
                        this.PlotAreaRect,
                        bounds,
                        tooltipSize,
                        cursorPosition,
                        seriesStartPosition);

                    xValid = IsXPositionValid(bounds, posOffsetX, xValue, tooltipSize);
                }
            }

            if (yValid == false)
            {
                // Y fallbacks run whether or not X needed its own; neither axis's choice affects
                // the other.
                var yFallbacks = GetFallbackChainY(positionModeY);

                for (int i = 0; yValid == false && i < yFallbacks.Length; i++)
                {
                    positionModeY = yFallbacks[i];

                    posOffsetY = this.ResolvePositionOffsetY(positionModeY);

                    yValue = ResolveTooltipCoordinateY(
                        positionModeY,
                        posOffsetY,
                        groupSize,
                        this.PlotAreaRect,
                        bounds,
                        tooltipSize,
                        cursorPosition,
                        seriesStartPosition);

                    yValid = IsYPositionValid(bounds, posOffsetY, yValue, tooltipSize);
                }
            }

            // The point can still lie outside the bounds when every fallback failed; no final
            // clamp is applied.
            return new System.Windows.Point(xValue, yValue);
        }

        /// <summary>
        /// A non-NaN PositionOffsetY overrides every mode, middle modes included, so setting it to
        /// 0 removes all vertical gaps. Otherwise top and bottom modes use DefaultPositionOffsetY
        /// and middle modes use 0. Example: with PositionOffsetY NaN and a default of 10,
        /// TrackBottom gets 10 and TrackMiddle gets 0.
        /// </summary>
        private double ResolvePositionOffsetY(DataTooltipGroupedPositionY positionModeY)
        {
            if (double.IsNaN(PositionOffsetY) == false)
            {
                return PositionOffsetY;
            }

            switch (positionModeY)
            {
                case DataTooltipGroupedPositionY.SnapTop:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.SnapBottom:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.SnapMiddle:
                    return 0;
                case DataTooltipGroupedPositionY.TopEdgeSnapTop:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.TopEdgeSnapBottom:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.TopEdgeSnapMiddle:
                    return 0;
                case DataTooltipGroupedPositionY.BottomEdgeSnapTop:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.BottomEdgeSnapBottom:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.BottomEdgeSnapMiddle:
                    return 0;
                case DataTooltipGroupedPositionY.TrackTop:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.TrackBottom:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.TrackMiddle:
                    return 0;
                case DataTooltipGroupedPositionY.PinTop:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.PinBottom:
                    return DefaultPositionOffsetY;
                case DataTooltipGroupedPositionY.PinMiddle:
                    return 0;
                default:
                    return DefaultPositionOffsetY;
            }
        }

        /// <summary>
        /// Same rule for X: a non-NaN PositionOffsetX wins for every mode. Otherwise left and right
        /// modes use DefaultPositionOffsetX and middle modes use 0, so with the default of 10,
        /// SnapRight gets 10 and SnapMiddle gets 0.
        /// </summary>
        private double ResolvePositionOffsetX(DataTooltipGroupedPositionX positionModeX)
        {
            if (double.IsNaN(PositionOffsetX) == false)
            {
                return PositionOffsetX;
            }

            switch (positionModeX)
            {
                case DataTooltipGroupedPositionX.LeftEdgeSnapRight:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.LeftEdgeSnapMiddle:
                    return 0;
                case DataTooltipGroupedPositionX.LeftEdgeSnapLeft:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.PinLeft:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.PinMiddle:
                    return 0;
                case DataTooltipGroupedPositionX.PinRight:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.RightEdgeSnapLeft:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.RightEdgeSnapMiddle:
                    return 0;
                case DataTooltipGroupedPositionX.RightEdgeSnapRight:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.SnapLeft:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.SnapMiddle:
                    return 0;
                case DataTooltipGroupedPositionX.SnapRight:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.TrackLeft:
                    return DefaultPositionOffsetX;
                case DataTooltipGroupedPositionX.TrackMiddle:
                    return 0;
                case DataTooltipGroupedPositionX.TrackRight:
                    return DefaultPositionOffsetX;
                default:
                    return DefaultPositionOffsetX;
            }
        }

        /// <summary>
        /// Returns the ordered alternatives tried when a Y mode does not fit. Chains generally try
        /// the opposite side first, then a middle or snap variant, then the pins. A tooltip that
        /// cannot go below its anchor therefore tries above it before settling on a pinned edge.
        /// Modes without a chain, such as the pins, return an array holding just the mode itself.
        /// </summary>
        private DataTooltipGroupedPositionY[] GetFallbackChainY(DataTooltipGroupedPositionY positionModeY)
        {
            // Default chain kept by the cases that only break: it repeats the input mode.
            DataTooltipGroupedPositionY[] fallbacks = new DataTooltipGroupedPositionY[] {
                positionModeY,
            };

            switch (positionModeY)
            {
                // SnapTop tries below the anchor first, then centred on it, then the top and
                // bottom pins.
                case DataTooltipGroupedPositionY.SnapTop:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.SnapBottom,
                        DataTooltipGroupedPositionY.SnapMiddle,
                        DataTooltipGroupedPositionY.PinTop,
                        DataTooltipGroupedPositionY.PinBottom,
                    };
                    break;
                case DataTooltipGroupedPositionY.SnapBottom:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.SnapTop,
                        DataTooltipGroupedPositionY.SnapMiddle,
                        DataTooltipGroupedPositionY.PinBottom,
                        DataTooltipGroupedPositionY.PinTop,
                    };
                    break;
                case DataTooltipGroupedPositionY.SnapMiddle:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.SnapTop,
                        DataTooltipGroupedPositionY.SnapBottom,
                    };
                    break;
                // Edge-snap chains switch to the opposite category edge first, then fall back to
                // the anchor centre and the pins.
                case DataTooltipGroupedPositionY.TopEdgeSnapTop:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.BottomEdgeSnapBottom,
                        DataTooltipGroupedPositionY.BottomEdgeSnapTop,
                        DataTooltipGroupedPositionY.SnapMiddle,
                        DataTooltipGroupedPositionY.PinTop,
                        DataTooltipGroupedPositionY.PinBottom,
                    };
                    break;
                case DataTooltipGroupedPositionY.TopEdgeSnapBottom:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.BottomEdgeSnapTop,
                        DataTooltipGroupedPositionY.BottomEdgeSnapBottom,
                        DataTooltipGroupedPositionY.SnapMiddle,
                        DataTooltipGroupedPositionY.PinTop,
                        DataTooltipGroupedPositionY.PinBottom,
                    };
                    break;
                // Middle edge snaps try the other edge's middle first, then outer edge variants,
                // and end at SnapMiddle without any pin.
                case DataTooltipGroupedPositionY.TopEdgeSnapMiddle:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.BottomEdgeSnapMiddle,
                        DataTooltipGroupedPositionY.BottomEdgeSnapBottom,
                        DataTooltipGroupedPositionY.TopEdgeSnapTop,
                        DataTooltipGroupedPositionY.SnapMiddle,
                    };
                    break;
                case DataTooltipGroupedPositionY.BottomEdgeSnapTop:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.TopEdgeSnapBottom,
                        DataTooltipGroupedPositionY.TopEdgeSnapTop,
                        DataTooltipGroupedPositionY.SnapBottom,
                        DataTooltipGroupedPositionY.PinBottom,
                        DataTooltipGroupedPositionY.PinTop,
                    };
                    break;
                case DataTooltipGroupedPositionY.BottomEdgeSnapBottom:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.TopEdgeSnapTop,
                        DataTooltipGroupedPositionY.TopEdgeSnapBottom,
                        DataTooltipGroupedPositionY.SnapMiddle,
                        DataTooltipGroupedPositionY.PinBottom,
                        DataTooltipGroupedPositionY.PinTop,
                    };
                    break;
                case DataTooltipGroupedPositionY.BottomEdgeSnapMiddle:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.TopEdgeSnapMiddle,
                        DataTooltipGroupedPositionY.TopEdgeSnapTop,
                        DataTooltipGroupedPositionY.BottomEdgeSnapBottom,
                        DataTooltipGroupedPositionY.SnapMiddle,
                    };
                    break;
                // Track modes have the longest chains, falling back from the cursor to the series
                // anchor and finally to pinned edges.
                case DataTooltipGroupedPositionY.TrackTop:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.TrackBottom,
                        DataTooltipGroupedPositionY.TrackMiddle,
                        DataTooltipGroupedPositionY.SnapBottom,
                        DataTooltipGroupedPositionY.SnapTop,
                        DataTooltipGroupedPositionY.SnapMiddle,
                        DataTooltipGroupedPositionY.PinTop,
                        DataTooltipGroupedPositionY.PinBottom,
                    };
                    break;
                case DataTooltipGroupedPositionY.TrackBottom:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.TrackTop,
                        DataTooltipGroupedPositionY.TrackMiddle,
                        DataTooltipGroupedPositionY.SnapTop,
                        DataTooltipGroupedPositionY.SnapBottom,
                        DataTooltipGroupedPositionY.SnapMiddle,
                        DataTooltipGroupedPositionY.PinBottom,
                        DataTooltipGroupedPositionY.PinTop,
                    };
                    break;
                // TrackMiddle tries only the two other track modes; when neither fits, the
                // TrackBottom coordinate is kept.
                case DataTooltipGroupedPositionY.TrackMiddle:
                    fallbacks = new DataTooltipGroupedPositionY[] {
                        DataTooltipGroupedPositionY.TrackTop,
                        DataTooltipGroupedPositionY.TrackBottom,
                    };
                    break;
                // Pins have no alternatives, so the caller recomputes the same pinned coordinate
                // once and keeps it.
                case DataTooltipGroupedPositionY.PinTop:
                    break;
                case DataTooltipGroupedPositionY.PinBottom:
                    break;
                case DataTooltipGroupedPositionY.PinMiddle:
                    break;
                default:
                    break;
            }

            return fallbacks;
        }

        /// <summary>
        /// Horizontal counterpart: the opposite side first, then a snap or middle variant, then the
        /// pins. RightEdgeSnapRight is what Auto resolves to when the axis has no vertical, polar
        /// or scatter series. Its order is LeftEdgeSnapLeft, LeftEdgeSnapRight, SnapMiddle,
        /// PinLeft, PinRight.
        /// </summary>
        private DataTooltipGroupedPositionX[] GetFallbackChainX(DataTooltipGroupedPositionX positionModeX)
        {
            DataTooltipGroupedPositionX[] fallbacks = new DataTooltipGroupedPositionX[] {
                positionModeX,
            };

            switch (positionModeX)
            {
                case DataTooltipGroupedPositionX.SnapLeft:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.SnapRight,
                        DataTooltipGroupedPositionX.SnapMiddle,
                        DataTooltipGroupedPositionX.PinLeft,
                        DataTooltipGroupedPositionX.PinRight,
                    };
                    break;
                case DataTooltipGroupedPositionX.SnapRight:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.SnapLeft,
                        DataTooltipGroupedPositionX.SnapMiddle,
                        DataTooltipGroupedPositionX.PinRight,
                        DataTooltipGroupedPositionX.PinLeft,
                    };
                    break;
                case DataTooltipGroupedPositionX.SnapMiddle:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.SnapLeft,
                        DataTooltipGroupedPositionX.SnapRight,
                    };
                    break;
                case DataTooltipGroupedPositionX.LeftEdgeSnapLeft:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.RightEdgeSnapRight,
                        DataTooltipGroupedPositionX.RightEdgeSnapLeft,
                        DataTooltipGroupedPositionX.SnapMiddle,
                        DataTooltipGroupedPositionX.PinLeft,
                        DataTooltipGroupedPositionX.PinRight,
                    };
                    break;
                case DataTooltipGroupedPositionX.LeftEdgeSnapRight:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.RightEdgeSnapLeft,
                        DataTooltipGroupedPositionX.RightEdgeSnapRight,
                        DataTooltipGroupedPositionX.SnapLeft,
                        DataTooltipGroupedPositionX.PinRight,
                        DataTooltipGroupedPositionX.PinLeft,
                    };
                    break;
                case DataTooltipGroupedPositionX.LeftEdgeSnapMiddle:
                    // LeftEdgeSnapMiddle mirrors RightEdgeSnapMiddle: other edge's middle, an
                    // outer variant on each side, then SnapMiddle.
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.RightEdgeSnapMiddle,
                        DataTooltipGroupedPositionX.RightEdgeSnapRight,
                        DataTooltipGroupedPositionX.LeftEdgeSnapLeft,
                        DataTooltipGroupedPositionX.SnapMiddle,
                    };
                    break;
                case DataTooltipGroupedPositionX.RightEdgeSnapRight:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.LeftEdgeSnapLeft,
                        DataTooltipGroupedPositionX.LeftEdgeSnapRight,
                        DataTooltipGroupedPositionX.SnapMiddle,
                        DataTooltipGroupedPositionX.PinLeft,
                        DataTooltipGroupedPositionX.PinRight,
                    };
                    break;
                case DataTooltipGroupedPositionX.RightEdgeSnapLeft:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.LeftEdgeSnapRight,
                        DataTooltipGroupedPositionX.LeftEdgeSnapLeft,
                        DataTooltipGroupedPositionX.SnapRight,
                        DataTooltipGroupedPositionX.PinRight,
                        DataTooltipGroupedPositionX.PinLeft,
                    };
                    break;
                case DataTooltipGroupedPositionX.RightEdgeSnapMiddle:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.LeftEdgeSnapMiddle,
                        DataTooltipGroupedPositionX.LeftEdgeSnapLeft,
                        DataTooltipGroupedPositionX.RightEdgeSnapRight,
                        DataTooltipGroupedPositionX.SnapMiddle,
                    };
                    break;
                // TrackLeft first flips to the right of the cursor, then centres on it, then moves
                // to the anchor and finally to the pins.
                case DataTooltipGroupedPositionX.TrackLeft:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.TrackRight,
                        DataTooltipGroupedPositionX.TrackMiddle,
                        DataTooltipGroupedPositionX.SnapRight,
                        DataTooltipGroupedPositionX.SnapLeft,
                        DataTooltipGroupedPositionX.SnapMiddle,
                        DataTooltipGroupedPositionX.PinLeft,
                        DataTooltipGroupedPositionX.PinRight,
                    };
                    break;
                case DataTooltipGroupedPositionX.TrackRight:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.TrackLeft,
                        DataTooltipGroupedPositionX.TrackMiddle,
                        DataTooltipGroupedPositionX.SnapLeft,
                        DataTooltipGroupedPositionX.SnapRight,
                        DataTooltipGroupedPositionX.SnapMiddle,
                        DataTooltipGroupedPositionX.PinRight,
                        DataTooltipGroupedPositionX.PinLeft,
                    };
                    break;
                // TrackMiddle tries only TrackLeft and TrackRight; if both fail, the TrackRight
                // coordinate is kept.
                case DataTooltipGroupedPositionX.TrackMiddle:
                    fallbacks = new DataTooltipGroupedPositionX[] {
                        DataTooltipGroupedPositionX.TrackLeft,
                        DataTooltipGroupedPositionX.TrackRight,
                    };
                    break;
                case DataTooltipGroupedPositionX.PinLeft:
                    break;
                case DataTooltipGroupedPositionX.PinRight:
                    break;
                case DataTooltipGroupedPositionX.PinMiddle:
                    break;
                default:
                    break;
            }

            return fallbacks;
        }

        /// <summary>
        /// Valid only when neither the left nor the right edge is crossed. Example with bounds
        /// 0..400 and width 100: x 300 is valid, x 301 fails the right check and x -1 fails the
        /// left check.
        /// </summary>
        private bool IsXPositionValid(Rect bounds, double offsetX, double posX, Size tooltipSize)
        {
            return IsOutOfLeftBound(bounds, offsetX, posX) == false && IsOutOfRightBound(bounds, offsetX, posX, tooltipSize) == false;
        }

        /// <summary>
        /// Vertical counterpart. With bounds 0..300 and height 40, y 259 is valid while y 260
        /// fails, because the bottom check uses &gt;=.
        /// </summary>
        private bool IsYPositionValid(Rect bounds, double offsetY, double posY, Size tooltipSize)
        {
            return IsOutOfTopBound(bounds, offsetY, posY) == false && IsOutOfBottomBound(bounds, offsetY, posY, tooltipSize) == false;
        }

        /// <summary>
        /// Spreads overlapping individual tooltips vertically. Entries with both actual coordinates
        /// set are sorted top to bottom, with the anchor Y as tie-breaker, and the method returns
        /// if no neighbouring pair overlaps. Otherwise a downward pass pushes each tooltip below
        /// its predecessor and the last tooltip is pulled back inside the viewport height. An
        /// upward pass then lifts predecessors above their successors. Results are written back by
        /// original index; only Y changes.
        /// </summary>
        private void AntiCollide(DataToolTipLayerFrame f)
        {
            var collisionInfos = new List<DataTooltipCollisionInfo>();
            for (int i = 0; i < f.ActualTooltipXCoords.Count; i++)
            {
                // Index remembers the entry's slot in the frame lists, so the sorted result can be
                // written back to the right place.
                var collisionInfo = new DataTooltipCollisionInfo();
                collisionInfo.Index = i;
                collisionInfo.Position = new Point(f.ActualTooltipXCoords[i], f.ActualTooltipYCoords[i]);
                collisionInfo.Width = f.TooltipWidths[i];
                collisionInfo.Height = f.TooltipHeights[i];
                // Order is the anchor Y before placement and is used only to break ties between
                // equal tooltip tops.
                collisionInfo.Order = f.TooltipYCoords[i];
                // Entries with a NaN coordinate are left out and keep their values, and
                // RenderFrame later hides them.
                if (!double.IsNaN(collisionInfo.Position.X))
                {
                    if (!double.IsNaN(collisionInfo.Position.Y))
                    {
                        collisionInfos.Add(collisionInfo);
                    }
                }
            }

            // Sorts ascending by tooltip top, then by Order, so two tooltips starting at the same
            // y keep the order of their anchors.
            collisionInfos.Sort(new Comparison<DataTooltipCollisionInfo>((i1, i2) =>
            {
                if (i1.Position.Y < i2.Position.Y)
                {
                    return -1;
                }
                else
                {
                    if (i1.Position.Y > i2.Position.Y)
                    {
                        return 1;
                    }
                    else
                    {
                        if (i1.Order < i2.Order)
                        {
                            return -1;
                        }
                        else
                        {
                            if (i1.Order > i2.Order)
                            {
                                return 1;
                            }
                            return 0;
                        }
                    }
                }
            }));

            // CollisionsExist returns false for fewer than two entries. Everything below therefore
            // runs with at least two, which keeps the last-index accesses in range.
            if (!CollisionsExist(collisionInfos))
            {
                return;
            }

            // Downward pass. The one-unit gap matters because System.Windows Rect.IntersectsWith
            // treats touching edges as intersecting. Example with height 30: tops 100 and 110
            // overlap, so the second moves to 131.
            for (int i = 0; i < collisionInfos.Count - 1; i++)
            {
                var info1 = collisionInfos[i];
                var info2 = collisionInfos[i + 1];

                var rect1 = new Rect(info1.Position.X, info1.Position.Y, info1.Width, info1.Height);
                var rect2 = new Rect(info2.Position.X, info2.Position.Y, info2.Width, info2.Height);
                // The second test catches a successor left entirely above its already-moved
                // predecessor. Example: A at 100 and B at 110, both 30 high, and a 5-high C at
                // 115. B moves to 131, and C no longer intersects it but lies above it, so C moves
                // to 162.
                if (rect1.IntersectsWith(rect2) || rect1.Top > rect2.Bottom)
                {
                    // Writing Position through the list indexer compiles only because
                    // DataTooltipCollisionInfo is a reference type. The change lands on the stored
                    // object, which the next iteration reads as its predecessor.
                    collisionInfos[i + 1].Position = new Point(info2.Position.X, rect1.Bottom + 1);
                }
            }

            //// handle out of bounds at bottom
            if (collisionInfos[collisionInfos.Count - 1].Position.Y + collisionInfos[collisionInfos.Count - 1].Height > View.Viewport.Height)
            {
                // Only the last tooltip is checked against View.Viewport.Height, and it moves up
                // by exactly the overflow. Example: top 480 with height 30 against a height of 500
                // moves to 470.
                collisionInfos[collisionInfos.Count - 1].Position = new Point(
                    collisionInfos[collisionInfos.Count - 1].Position.X,
                    collisionInfos[collisionInfos.Count - 1].Position.Y -
                        (collisionInfos[collisionInfos.Count - 1].Position.Y + collisionInfos[collisionInfos.Count - 1].Height - View.Viewport.Height)
                );
            }

            // Upward pass from the bottom. When a lower tooltip overlaps, or starts above the
            // bottom of the one before it, that one is placed one unit above the lower tooltip's
            // top. Example: an upper tooltip at 450 with height 30, above a lower one at 470,
            // moves to 470 - 31 = 439. The bottom correction thus propagates upward.
            for (int i = collisionInfos.Count - 1; i >= 1; i--)
            {
                var info1 = collisionInfos[i];
                var info2 = collisionInfos[i - 1];

                var rect1 = new Rect(info1.Position.X, info1.Position.Y, info1.Width, info1.Height);
                var rect2 = new Rect(info2.Position.X, info2.Position.Y, info2.Width, info2.Height);
                if (rect1.IntersectsWith(rect2) || rect1.Top < rect2.Bottom)
                {
                    collisionInfos[i - 1].Position = new Point(info2.Position.X, rect1.Top - (rect2.Height + 1));
                }
            }

            // Copies the final positions back by each entry's original index; X is written back
            // unchanged.
            for (int i = 0; i < collisionInfos.Count; i++)
            {
                var index = collisionInfos[i].Index;
                var collisionInfo = collisionInfos[i];

                f.ActualTooltipXCoords[index] = collisionInfo.Position.X;
                f.ActualTooltipYCoords[index] = collisionInfo.Position.Y;
            }

        }

        /// <summary>
        /// Compares only neighbouring entries in the sorted order and returns at the first
        /// intersecting pair; touching edges count as intersecting.
        /// </summary>
        private bool CollisionsExist(List<DataTooltipCollisionInfo> items)
        {
            if (items.Count <= 1)
            {
                return false;
            }

            for (int i = 0; i < items.Count - 1; i++)
            {
                var info1 = items[i];
                var info2 = items[i + 1];

                var rect1 = new Rect(info1.Position.X, info1.Position.Y, info1.Width, info1.Height);
                var rect2 = new Rect(info2.Position.X, info2.Position.Y, info2.Width, info2.Height);

                if (rect1.IntersectsWith(rect2))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion Overrides

        /// <summary>
        /// Builds one tooltip for one series into pool slot i. It finds the series value near the
        /// cursor, and points the slot's legend at this viewer with this series as the only
        /// included one. It then applies the overlay and cursor and lets the view configure the
        /// container; a false result leaves the frame untouched. Otherwise it records the anchor
        /// clamped to the viewport and a tooltip position set up and to the right of it. That
        /// position flips left or is clamped wherever it would leave the viewport.
        /// </summary>
        private void PrepareIndividualSeries(Series series, DataToolTipLayerFrame f, bool useInterpolation, bool skipUnknowns, int i)
        {
            var catPosition = GetCategoryPosition(series);
            // A series without a usable category position gets no tooltip, although the caller has
            // already counted its slot.
            if (catPosition.Item1 == false)
            {
                return;
            }

            var posOnSeries = series.GetSeriesValuePosition(catPosition.Item2, useInterpolation, skipUnknowns);
            var pool = DataTooltipView.ContainerPool;

            var position = this.CurrentPosition;

            if (!useInterpolation)
            {
                // Without interpolation, the value position is mapped back to world coordinates,
                // so the item lookup lands on the actual data point rather than the raw cursor.
                position = ToWorldPosition(posOnSeries);
            }

            object item = series.GetItem(position);

            object tooltip = pool[i];
            Rect viewport = this.View.Viewport;

            IDataLegend activeDataLegend = DataTooltipView.GetDataLegend(tooltip);
            // Target is reassigned only when it differs from this viewer, so an unchanged legend
            // is not retargeted on every prepare.
            if (!object.Equals(activeDataLegend.Target, this.SeriesViewer))
            {
                activeDataLegend.Target = this.SeriesViewer;
            }

            var excluded = new List<string>();
            // Valid layers of this series are excluded by key so the legend shows the series
            // alone; PrepareFrame gives each of those layers its own tooltip.
            if (series.HasLayers && this.ActualGroupingMode == DataToolTipLayerGroupingMode.Individual)
            {
                series.ForLayers((s) =>
                {
                    if (IsSeriesValid(s))
                    {
                        excluded.Add(s.DataLegendKey);
                    }
                    return true;
                });
            }

            activeDataLegend.IncludedSeries = new string[] { series.DataLegendKey };
            activeDataLegend.ExcludedSeries = excluded.ToArray();
            OverlayDataLegendProperties(activeDataLegend);

            // The raw cursor is passed even when the value lookup snapped to a data point.
            activeDataLegend.TargetCursorPositionX = CurrentPosition.X;
            activeDataLegend.TargetCursorPositionY = CurrentPosition.Y;

            // A false result returns before anything is added to the frame. The eight lists stay
            // aligned with each other, but the slot stays counted in the pool.
            if (!DataTooltipView.ConfigureTooltip(tooltip, series))
            {
                return;
            }

            Size tooltipSize = DataTooltipView.GetTooltipSize(tooltip);

            // The container is added first; each list below then receives exactly one entry for
            // this series, keeping all eight lists the same length.
            f.TooltipContainers.Add(tooltip);

            // xValue keeps the unclamped series X for the flip below. xPos is the anchor clamped
            // into the viewport, so 420 becomes 400 in a viewport ending at 400.
            var xValue = posOnSeries.X;
            var xPos = posOnSeries.X;
            xPos = Math.Max(xPos, viewport.Left);
            xPos = Math.Min(xPos, viewport.Right);
            f.TooltipXCoords.Add(xPos);

            var yValue = posOnSeries.Y;
            yValue = Math.Max(yValue, viewport.Top);
            yValue = Math.Min(yValue, viewport.Bottom);
            f.TooltipYCoords.Add(yValue);

            // The gap is ten units converted by DeviceUtils.ToPixelUnits; the examples here assume
            // the result is 10.
            var offsetX = DeviceUtils.ToPixelUnits(10);
            var xValue2 = posOnSeries.X + offsetX;
            // Flips the tooltip to the left of the point when it would cross the right edge.
            // Example: with viewport right 400, point x 380 and width 100, 390 + 100 > 400, so x
            // becomes 380 - 100 - 10 = 270.
            if (xValue2 + tooltipSize.Width > viewport.Right)
            {
                xValue2 = xValue - tooltipSize.Width - offsetX;
            }

            // The clamp after the flip keeps very wide tooltips inside on the left. With width 390
            // in a 0..400 viewport and point x 380, the flip gives -20, which is clamped to 0.
            if (xValue2 < viewport.Left)
            {
                xValue2 = viewport.Left;
            }

            f.ActualTooltipXCoords.Add(xValue2);

            var yValue2 = posOnSeries.Y - tooltipSize.Height - offsetX;
            // Places the tooltip above the point with the same gap, so point y 200 and height 40
            // give 150. A point at 400 in a viewport ending at 300 gives 350, whose bottom 390
            // passes 300, so it moves to 300 - 40 - 10 = 250. A result above the top is then
            // clamped to the top.
            if (yValue2 + tooltipSize.Height > viewport.Bottom)
            {
                yValue2 = viewport.Bottom - tooltipSize.Height - offsetX;
            }

            if (yValue2 < viewport.Top)
            {
                yValue2 = viewport.Top;
            }

            f.ActualTooltipYCoords.Add(yValue2);

            f.TooltipWidths.Add(tooltipSize.Width);
            f.TooltipHeights.Add(tooltipSize.Height);
            // The leader brush falls back from this layer's ActualBrush to its Brush and then to
            // the series' ActualBrush.
            f.LeaderBrushes.Add(this.ActualBrush ?? this.Brush ?? series.ActualBrush);
        }

        /// <summary>
        /// Builds the single grouped tooltip in pool slot 0. The legend is pointed at this viewer
        /// with every series on the target axis included, and the overlay and cursor are applied.
        /// ResolveTooltipPosition then places the tooltip within the constraint bounds. Anchor and
        /// actual coordinates are recorded as the same values, so RenderFrame passes zero
        /// adjustments.
        /// </summary>
        private void PrepareGroupedSeries(DataToolTipSeriesInfo seriesInfo, DataToolTipLayerFrame f, bool useInterpolation)
        {
            // Both modes are re-resolved into their fields directly, so no notification fires and
            // the position helpers below read current values through the Actual properties.
            _actualGroupedPositionModeX = ResolveGroupedPositionModeX();
            _actualGroupedPositionModeY = ResolveGroupedPositionModeY();

            var pos = seriesInfo.Position;
            var actualPos = seriesInfo.ActualPosition;
            var tooltip = DataTooltipView.ContainerPool[0];
            // Slot 0 is configured with a null series. Unlike the individual path, the result of
            // ConfigureTooltip is not checked here, so the tooltip is always placed.
            DataTooltipView.ConfigureTooltip(tooltip, null);

            IDataLegend activeDataLegend = DataTooltipView.GetDataLegend(tooltip);
            if (!object.Equals(activeDataLegend.Target, this.SeriesViewer))
            {
                activeDataLegend.Target = this.SeriesViewer;
            }

            var includedSeries = new List<string>();
            var autoAxis = this.GetAutoTargetAxis();
            if (autoAxis != null)
            {
                // Included keys follow the axis's DirectSeries with the same expansion as
                // GetSeriesInfo. Stacked series list their parts and the parts' layers; layered
                // series list themselves and then their layers.
                var axisSeries = autoAxis.DirectSeries();
                foreach (var series in axisSeries)
                {
                    if (series.IsStacked)
                    {
                        series.ForSubVisualSeries((s) =>
                        {
                            includedSeries.Add(s.DataLegendKey);
                            if (s.HasLayers)
                            {
                                s.ForLayers((s2) =>
                                {
                                    includedSeries.Add(s2.DataLegendKey);
                                    return true;
                                });
                            }
                            return true;
                        });
                    }
                    else if (series.HasLayers)
                    {
                        includedSeries.Add(series.DataLegendKey);
                        series.ForLayers((s) =>
                        {
                            includedSeries.Add(s.DataLegendKey);
                            return true;
                        });
                    }
                    else
                    {
                        includedSeries.Add(series.DataLegendKey);
                    }
                }

                activeDataLegend.IncludedSeries = includedSeries.ToArray();
                activeDataLegend.ExcludedSeries = null;
            }
            else
            {
                // Without a target axis, both filters are null.
                activeDataLegend.IncludedSeries = null;
                activeDataLegend.ExcludedSeries = null;
            }

            OverlayDataLegendProperties(activeDataLegend);

            activeDataLegend.TargetCursorPositionX = CurrentPosition.X;
            activeDataLegend.TargetCursorPositionY = CurrentPosition.Y;

            // The size is read after the legend has received its filters, the overlay values and
            // the cursor position.
            Size tooltipSize = DataTooltipView.GetTooltipSize(tooltip);


            var tooltipXCoord = pos.X;
            var tooltipYCoord = pos.Y;
            var constraintBounds = ResolveConstraintBounds();

            // actualPos, the last seriesIndex from GetSeriesInfo, is passed as the cursor position
            // used by track modes. pos, the summarised anchor, is passed as the series start
            // position used by snap and edge-snap modes.
            var position = ResolveTooltipPosition(constraintBounds, tooltipSize, actualPos, pos);
            tooltipXCoord = position.X;
            tooltipYCoord = position.Y;

            f.TooltipXCoords.Add(tooltipXCoord);
            f.TooltipYCoords.Add(tooltipYCoord);

            f.ActualTooltipXCoords.Add(tooltipXCoord);
            f.ActualTooltipYCoords.Add(tooltipYCoord);

            f.TooltipWidths.Add(tooltipSize.Width);
            f.TooltipHeights.Add(tooltipSize.Height);
            f.TooltipContainers.Add(tooltip);

            Brush leaderBrush = null;

            // A null brush is still added, so LeaderBrushes stays the same length as the other
            // lists.
            f.LeaderBrushes.Add(leaderBrush);

            // The pool is reduced to one container, matching the single entry added to each frame
            // list.
            DataTooltipView.ContainerPool.Count = 1;
        }

        // This is an extensibility hook to allow for using a different tooltip per series
        private object GetTooltipObject(Series series)
        {
            return series.ToolTip;
        }

        /// <summary>
        /// Moves each prepared container; an entry with NaN in any of its four coordinates is
        /// hidden instead. Otherwise the container's left and top are the smaller of the anchor and
        /// tooltip coordinates, and the anchor's offset from the tooltip is passed along. Example:
        /// anchor (300, 120) and tooltip (310, 70) give left 300, top 70, adjustedX -10 and
        /// adjustedY 50. In grouped mode both points coincide, so both adjustments are 0.
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

            DataToolTipLayerFrame f = (DataToolTipLayerFrame)frame;

            // TooltipYCoords sets the count; PrepareFrame and AntiCollide keep all the lists read
            // here the same length.
            var count = f.TooltipYCoords.Count;

            for (int i = 0; i < count; i++)
            {
                // RenderFrame hides here the NaN anchors produced by GetSeriesInfo range checks
                // and the entries AntiCollide skipped.
                if (double.IsNaN(f.TooltipXCoords[i]) || double.IsNaN(f.TooltipYCoords[i]) || double.IsNaN(f.ActualTooltipXCoords[i]) || double.IsNaN(f.ActualTooltipYCoords[i]))
                {
                    DataTooltipView.HideContainer(f.TooltipContainers[i]);
                    continue;
                }

                var tooltip = f.TooltipContainers[i];

                var left = Math.Min(f.ActualTooltipXCoords[i], f.TooltipXCoords[i]);
                var top = Math.Min(f.ActualTooltipYCoords[i], f.TooltipYCoords[i]);

                var adjustedX = f.TooltipXCoords[i] - f.ActualTooltipXCoords[i];
                var adjustedY = f.TooltipYCoords[i] - f.ActualTooltipYCoords[i];
                // A null container is neither moved nor hidden.
                if (tooltip != null)
                {
                    DataTooltipView.MoveTooltip(tooltip, left, top, adjustedX, adjustedY);
                }
            }
        }

        /// <summary>
        /// Returns true unconditionally, so the base class is told that this layer needs its
        /// prepare step. PrepareFrame rebuilds every frame list from the current cursor each time
        /// it runs.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            return true;
        }

        #region PositionModes Dependency Properties

        /// <summary>
        /// Gets or sets the offset amount for the tooltip from the position it has been snapped to when displaying grouped tooltips.
        /// </summary>
        public double PositionOffsetX
        {
            get
            {
                return (double)this.GetValue(DataToolTipLayer.PositionOffsetXProperty);
            }
            set
            {
                this.SetValue(DataToolTipLayer.PositionOffsetXProperty, value);
            }
        }

        /// <summary>
        /// Defaults to NaN, meaning no explicit offset, so ResolvePositionOffsetX picks
        /// DefaultPositionOffsetX or 0 per mode. Any number, including 0, replaces that per-mode
        /// choice for every mode.
        /// </summary>
        public static readonly DependencyProperty PositionOffsetXProperty = DependencyProperty.Register("PositionOffsetX", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(double.NaN, (s, e) =>
        {
            ((DataToolTipLayer)s).RaisePropertyChanged("PositionOffsetX", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the offset amount for the tooltip from the position it has been snapped to when displaying grouped tooltips.
        /// </summary>
        public double PositionOffsetY
        {
            get
            {
                return (double)this.GetValue(DataToolTipLayer.PositionOffsetYProperty);
            }
            set
            {
                this.SetValue(DataToolTipLayer.PositionOffsetYProperty, value);
            }
        }

        /// <summary>
        /// Same NaN rule as PositionOffsetX, applied by ResolvePositionOffsetY to every Y mode.
        /// </summary>
        public static readonly DependencyProperty PositionOffsetYProperty = DependencyProperty.Register("PositionOffsetY", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(double.NaN, (s, e) =>
        {
            ((DataToolTipLayer)s).RaisePropertyChanged("PositionOffsetY", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the default offset amount for the tooltip from the position it has been snapped to when displaying
        /// grouped tooltips in snapping modes.
        /// </summary>
        [WidgetDefaultNumber(10.0d)]
        public double DefaultPositionOffsetX
        {
            get
            {
                return (double)this.GetValue(DataToolTipLayer.DefaultPositionOffsetXProperty);
            }
            set
            {
                this.SetValue(DataToolTipLayer.DefaultPositionOffsetXProperty, value);
            }
        }

        /// <summary>
        /// The default is ten units passed through DeviceUtils.ToPixelUnits, evaluated once when
        /// the property is registered. It is used only when PositionOffsetX is NaN and the mode is
        /// not a middle mode.
        /// </summary>
        public static readonly DependencyProperty DefaultPositionOffsetXProperty = DependencyProperty.Register("DefaultPositionOffsetX", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(DeviceUtils.ToPixelUnits(10), (s, e) =>
        {
            ((DataToolTipLayer)s).RaisePropertyChanged("DefaultPositionOffsetX", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the default offset amount for the tooltip from the position it has been snapped to when displaying
        /// grouped tooltips in snapping modes.
        /// </summary>
        [WidgetDefaultNumber(10.0d)]
        public double DefaultPositionOffsetY
        {
            get
            {
                return (double)this.GetValue(DataToolTipLayer.DefaultPositionOffsetYProperty);
            }
            set
            {
                this.SetValue(DataToolTipLayer.DefaultPositionOffsetYProperty, value);
            }
        }

        public static readonly DependencyProperty DefaultPositionOffsetYProperty = DependencyProperty.Register("DefaultPositionOffsetY", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(DeviceUtils.ToPixelUnits(10), (s, e) =>
        {
            ((DataToolTipLayer)s).RaisePropertyChanged("DefaultPositionOffsetY", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the tooltip position mode to use on the X position when displaying grouped tooltips.
        /// </summary>
        public DataTooltipGroupedPositionX GroupedPositionModeX
        {
            get { return (DataTooltipGroupedPositionX)this.GetValue(DataToolTipLayer.GroupedPositionModeXProperty); }
            set { this.SetValue(DataToolTipLayer.GroupedPositionModeXProperty, value); }
        }

        /// <summary>
        /// Defaults to Auto, which ResolveGroupedPositionModeX replaces with TrackRight or
        /// RightEdgeSnapRight depending on the series on the target axis.
        /// </summary>
        public static readonly DependencyProperty GroupedPositionModeXProperty = DependencyProperty.Register("GroupedPositionModeX", typeof(DataTooltipGroupedPositionX), typeof(DataToolTipLayer), new PropertyMetadata(DataTooltipGroupedPositionX.Auto, (s, e) =>
        {
            ((DataToolTipLayer)s).RaisePropertyChanged("GroupedPositionModeX", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets the tooltip position mode used on the X position when displaying grouped tooltips.
        /// </summary>
        public DataTooltipGroupedPositionX ActualGroupedPositionModeX
        {
            get { return _actualGroupedPositionModeX; }
            // Private setter, used only from PropertyUpdatedOverride; PrepareGroupedSeries writes
            // the field directly.
            private set
            {
                var old = _actualGroupedPositionModeX;
                _actualGroupedPositionModeX = value;

                if (old != _actualGroupedPositionModeX)
                {
                    RaisePropertyChanged(ActualGroupedPositionModeXPropertyName, old, _actualGroupedPositionModeX);
                }
            }
        }

        /// <summary>
        /// Resolves the effective X mode. With no viewer it returns SnapRight before even reading
        /// GroupedPositionModeX. Without a target axis, an explicit mode is returned and Auto
        /// becomes SnapRight. Otherwise an explicit mode is returned unchanged. Auto becomes
        /// TrackRight when any series on the axis is vertical, polar or scatter, and
        /// RightEdgeSnapRight otherwise.
        /// </summary>
        private DataTooltipGroupedPositionX ResolveGroupedPositionModeX()
        {
            if (this.SeriesViewer == null)
            {
                return DataTooltipGroupedPositionX.SnapRight;
            }

            var hasBar = false;
            var hasVerticalBar = false;
            var hasPolar = false;
            var hasScatter = false;

            var automaticTargetAxis = this.GetAutoTargetAxis();

            if (automaticTargetAxis == null)
            {
                return GroupedPositionModeX == DataTooltipGroupedPositionX.Auto ? DataTooltipGroupedPositionX.SnapRight : GroupedPositionModeX;
            }

            // Scans the axis's Series collection, whereas the Y resolver scans DirectSeries.
            var axisSeries = automaticTargetAxis.Series;
            foreach (var series in axisSeries)
            {
                if (series.IsColumn)
                {
                    hasBar = true;
                }

                if (series.IsVertical)
                {
                    hasVerticalBar = true;
                }

                if (series.IsPolar)
                {
                    hasPolar = true;
                }

                if (series.IsScatter)
                {
                    hasScatter = true;
                }
            }

            var snapsOnetToOnePosition = new HashSet<DataTooltipGroupedPositionX>() { DataTooltipGroupedPositionX.SnapLeft, DataTooltipGroupedPositionX.SnapMiddle, DataTooltipGroupedPositionX.SnapRight, DataTooltipGroupedPositionX.LeftEdgeSnapLeft, DataTooltipGroupedPositionX.LeftEdgeSnapMiddle, DataTooltipGroupedPositionX.LeftEdgeSnapRight, DataTooltipGroupedPositionX.RightEdgeSnapLeft, DataTooltipGroupedPositionX.RightEdgeSnapMiddle, DataTooltipGroupedPositionX.RightEdgeSnapRight }.Contains(GroupedPositionModeX);

            if (GroupedPositionModeX != DataTooltipGroupedPositionX.Auto)
            {
                return GroupedPositionModeX;
            }

            if (snapsOnetToOnePosition && hasVerticalBar)
            {
                return DataTooltipGroupedPositionX.TrackRight;
            }

            if (hasPolar || hasScatter)
            {
                return DataTooltipGroupedPositionX.TrackRight;
            }

            if (hasVerticalBar)
            {
                return DataTooltipGroupedPositionX.TrackRight;
            }

            return DataTooltipGroupedPositionX.RightEdgeSnapRight;
        }

        /// <summary>
        /// Gets or sets the tooltip position mode to use on the Y position when displaying grouped tooltips.
        /// </summary>
        public DataTooltipGroupedPositionY GroupedPositionModeY
        {
            get { return (DataTooltipGroupedPositionY)this.GetValue(DataToolTipLayer.GroupedPositionModeYProperty); }
            set { this.SetValue(DataToolTipLayer.GroupedPositionModeYProperty, value); }
        }

        public static readonly DependencyProperty GroupedPositionModeYProperty = DependencyProperty.Register("GroupedPositionModeY", typeof(DataTooltipGroupedPositionY), typeof(DataToolTipLayer), new PropertyMetadata(DataTooltipGroupedPositionY.Auto, (s, e) =>
        {
            ((DataToolTipLayer)s).RaisePropertyChanged("GroupedPositionModeY", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets the tooltip position mode used on the Y position when displaying grouped tooltips.
        /// </summary>
        public DataTooltipGroupedPositionY ActualGroupedPositionModeY
        {
            get { return _actualGroupedPositionModeY; }
            private set
            {
                var old = _actualGroupedPositionModeY;
                _actualGroupedPositionModeY = value;

                if (old != _actualGroupedPositionModeY)
                {
                    RaisePropertyChanged(ActualGroupedPositionModeYPropertyName, old, _actualGroupedPositionModeY);
                }
            }
        }

        /// <summary>
        /// Resolves the effective Y mode. With no viewer it returns TrackBottom before reading
        /// GroupedPositionModeY. Without a target axis, an explicit mode is returned and Auto
        /// becomes TrackBottom. Otherwise an explicit mode wins; Auto becomes TrackBottom when any
        /// series is polar or scatter. It becomes BottomEdgeSnapBottom when any is vertical, and
        /// TrackBottom otherwise. Example: only vertical series give BottomEdgeSnapBottom, and
        /// adding a scatter series gives TrackBottom.
        /// </summary>
        private DataTooltipGroupedPositionY ResolveGroupedPositionModeY()
        {
            if (this.SeriesViewer == null)
            {
                return DataTooltipGroupedPositionY.TrackBottom;
            }

            var hasBar = false;
            var hasPolar = false;
            var hasScatter = false;

            var automaticTargetAxis = this.GetAutoTargetAxis();

            if (automaticTargetAxis == null)
            {
                return GroupedPositionModeY == DataTooltipGroupedPositionY.Auto ? DataTooltipGroupedPositionY.TrackBottom : GroupedPositionModeY;
            }

            var axisSeries = automaticTargetAxis.DirectSeries();
            foreach (var series in axisSeries)
            {
                if (series.IsVertical)
                {
                    hasBar = true;
                }

                if (series.IsPolar)
                {
                    hasPolar = true;
                }

                if (series.IsScatter)
                {
                    hasScatter = true;
                }
            }

            var snapsOnetToOnePosition = new HashSet<DataTooltipGroupedPositionY>() { DataTooltipGroupedPositionY.SnapTop, DataTooltipGroupedPositionY.SnapMiddle, DataTooltipGroupedPositionY.SnapBottom, DataTooltipGroupedPositionY.TopEdgeSnapTop, DataTooltipGroupedPositionY.TopEdgeSnapMiddle, DataTooltipGroupedPositionY.TopEdgeSnapBottom, DataTooltipGroupedPositionY.BottomEdgeSnapTop, DataTooltipGroupedPositionY.BottomEdgeSnapMiddle, DataTooltipGroupedPositionY.BottomEdgeSnapBottom }.Contains(GroupedPositionModeY);

            if (GroupedPositionModeY != DataTooltipGroupedPositionY.Auto)
            {
                return GroupedPositionModeY;
            }

            if (snapsOnetToOnePosition && !hasBar)
            {
                return DataTooltipGroupedPositionY.TrackBottom;
            }

            if (hasPolar || hasScatter)
            {
                return DataTooltipGroupedPositionY.TrackBottom;
            }

            if (hasBar)
            {
                return DataTooltipGroupedPositionY.BottomEdgeSnapBottom;
            }

            return DataTooltipGroupedPositionY.TrackBottom;
        }

        #endregion PositionModes Dependency Properties

        #region Filtering Dependency Properties

        /// <summary>
        /// Gets or sets whether the DataTooltipLayer updates when the series data changes.
        /// </summary>
        [WidgetDefaultBooleanAttribute(true)]
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                return (bool)this.GetValue(ShouldUpdateWhenSeriesDataChangesProperty);
            }
            set
            {
                this.SetValue(ShouldUpdateWhenSeriesDataChangesProperty, value);
            }
        }

        /// <summary>
        /// Defaults to true. Within this class the value is only recorded in the overlay and handed
        /// to each tooltip's legend.
        /// </summary>
        public static readonly DependencyProperty ShouldUpdateWhenSeriesDataChangesProperty = DependencyProperty.Register(
            "ShouldUpdateWhenSeriesDataChanges",
            typeof(bool),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                true,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ShouldUpdateWhenSeriesDataChanges", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the set of included series on which to base the data legend.
        /// </summary>
        [TypeConverterAttribute(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] IncludedSeries
        {
            get
            {
                return (string[])this.GetValue(IncludedSeriesProperty);
            }
            set
            {
                this.SetValue(IncludedSeriesProperty, value);
            }
        }

        /// <summary>
        /// Null by default. A value set here is recorded in the overlay and handed to each
        /// tooltip's legend after the layer has assigned its own computed IncludedSeries. It is
        /// therefore the last IncludedSeries value the legend receives in each prepare.
        /// </summary>
        public static readonly DependencyProperty IncludedSeriesProperty = DependencyProperty.Register(
            "IncludedSeries",
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("IncludedSeries", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the set of excluded series on which to base the data legend.
        /// </summary>
        [TypeConverterAttribute(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] ExcludedSeries
        {
            get
            {
                return (string[])this.GetValue(ExcludedSeriesProperty);
            }
            set
            {
                this.SetValue(ExcludedSeriesProperty, value);
            }
        }

        /// <summary>
        /// Same handling as IncludedSeries: the recorded value reaches each legend after the
        /// layer's computed ExcludedSeries.
        /// </summary>
        public static readonly DependencyProperty ExcludedSeriesProperty = DependencyProperty.Register(
            "ExcludedSeries",
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ExcludedSeries", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the set of included columns on which to base the data legend.
        /// </summary>
        [TypeConverterAttribute(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] IncludedColumns
        {
            get
            {
                return (string[])this.GetValue(IncludedColumnsProperty);
            }
            set
            {
                this.SetValue(IncludedColumnsProperty, value);
            }
        }

        /// <summary>
        /// The layer never computes column filters; they reach each tooltip's legend only through
        /// the overlay, once set.
        /// </summary>
        public static readonly DependencyProperty IncludedColumnsProperty = DependencyProperty.Register(
            "IncludedColumns",
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("IncludedColumns", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the set of excluded columns on which to base the data legend.
        /// </summary>
        [TypeConverterAttribute(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] ExcludedColumns
        {
            get
            {
                return (string[])this.GetValue(ExcludedColumnsProperty);
            }
            set
            {
                this.SetValue(ExcludedColumnsProperty, value);
            }
        }

        public static readonly DependencyProperty ExcludedColumnsProperty = DependencyProperty.Register(
            "ExcludedColumns",
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ExcludedColumns", e.OldValue, e.NewValue);
                })
            );
        #endregion Filtering Dependency Properties



        #region Value Text Formatting Dependency Properties

        /// <summary>
        /// Identifies the <see cref="IDataLegend.ValueFormatAbbreviation"/> dependency property.
        /// </summary>
        /// <remarks>
        /// ## Remarks
        ///
        /// Setting the abbreviation mode to Auto indicates that the data may be abbreviated when sufficient
        /// space is not available for display. To disable this behavior, set the mode to Disabled.
        /// </remarks>
        [WidgetDefaultString("auto")]
        public DataAbbreviationMode ValueFormatAbbreviation
        {
            // A value still at its default is never recorded in the overlay, so the tooltips'
            // legends are never sent that default. Only properties changed at least once are
            // replayed onto them. This holds for every formatting and styling property in the rest
            // of this class.
            get
            {
                return (DataAbbreviationMode)this.GetValue(ValueFormatAbbreviationProperty);
            }
            set
            {
                this.SetValue(ValueFormatAbbreviationProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="IDataLegend.ValueFormatAbbreviation"/> dependency property.
        /// </summary>
        /// <remarks>
        /// ## Remarks
        ///
        /// Setting the abbreviation mode to Auto indicates that the data may be abbreviated when sufficient
        /// space is not available for display. To disable this behavior, set the mode to Disabled.
        /// </remarks>
        public static readonly DependencyProperty ValueFormatAbbreviationProperty =
            DependencyProperty.Register(
            "ValueFormatAbbreviation",
            typeof(DataAbbreviationMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataAbbreviationMode.Auto,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ValueFormatAbbreviation", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the maximum number of digits to display within the fractional portion of formatted value.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// "Fractional part" refers to the digits after a decimal point. For example if the formatted data value is 123.4567
        /// then the Fractional part would be .4567 and contain 5 digits. Specifying 0 would result in no value following the
        /// decimal separator and 2 would result in the value "45" following the decimal separator.
        /// </para>
        /// <para class="body">
        /// Often this property would work in conjunction with the <b>ValueFormatMinFractions</b> property. The <b>ValueFormatMinFractions</b>
        /// property is used to guarantee a minimum number of digits in the Fractional part of the formatted value.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(-1.0d)]
        public int ValueFormatMaxFractions
        {
            get
            {
                return (int)this.GetValue(ValueFormatMaxFractionsProperty);
            }
            set
            {
                this.SetValue(ValueFormatMaxFractionsProperty, value);
            }
        }

        /// <summary>
        /// Defaults to -1, the same number as the widget default attribute above.
        /// </summary>
        public static readonly DependencyProperty ValueFormatMaxFractionsProperty = DependencyProperty.Register(
            "ValueFormatMaxFractions",
            typeof(int),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                -1,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ValueFormatMaxFractions", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the minimum number of digits within the fractional portion of the formatted value.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// See <see cref="ValueFormatMaxFractionsProperty"/> for more details.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(-1.0d)]
        public int ValueFormatMinFractions
        {
            get
            {
                return (int)this.GetValue(ValueFormatMinFractionsProperty);
            }
            set
            {
                this.SetValue(ValueFormatMinFractionsProperty, value);
            }
        }

        /// <summary>
        /// Also defaults to -1. It is forwarded independently of ValueFormatMaxFractions, in the
        /// order each was first changed.
        /// </summary>
        public static readonly DependencyProperty ValueFormatMinFractionsProperty = DependencyProperty.Register(
            "ValueFormatMinFractions",
            typeof(int),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                -1,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ValueFormatMinFractions", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="DataLegendValueMode"/> which determines the formatting behavior for the data values.
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataLegendValueMode ValueFormatMode
        {
            get
            {
                return (DataLegendValueMode)this.GetValue(ValueFormatModeProperty);
            }
            set
            {
                this.SetValue(ValueFormatModeProperty, value);
            }
        }

        public static readonly DependencyProperty ValueFormatModeProperty = DependencyProperty.Register(
            "ValueFormatMode",
            typeof(DataLegendValueMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataLegendValueMode.Auto,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("ValueFormatMode", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="CultureInfo"/> used to govern behavior surrounding the formatting of numbers.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The culture should be set using the name of the CultureInfo instance. The current thread's
        /// culture is respected and used when the ValueFormatCulture is not set.
        /// </para>
        /// </remarks>
        public string ValueFormatCulture
        {
            get
            {
                return (string)this.GetValue(ValueFormatCultureProperty);
            }
            set
            {
                this.SetValue(ValueFormatCultureProperty, value);
            }
        }

        /// <summary>
        /// Kept as a culture name string and forwarded unchanged; the layer itself performs no
        /// culture lookup.
        /// </summary>
        public static readonly DependencyProperty ValueFormatCultureProperty = DependencyProperty.Register(
            "ValueFormatCulture",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                string.Empty,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("ValueFormatCulture", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Determines if the WPF Data Chart's Data Legend uses grouping to delimit digits when displaying formatted value text.
        /// </summary>
        /// <remarks>
        /// <para class="body">If this property is true, grouping separators will be inserted between each group of digits in
        /// format value text. For example, if in the US culture and grouping is in effect then the Format Value "12345.0" will be formatted
        /// as "12,345.0". In this example the comma (,) is the grouping separator.
        /// </para>
        /// <para class="note"><span class="note">The grouping separator will vary by culture.</span></para>
        /// </remarks>
        [WidgetDefaultBoolean(true)]
        public bool ValueFormatUseGrouping
        {
            get
            {
                return (bool)this.GetValue(ValueFormatUseGroupingProperty);
            }
            set
            {
                this.SetValue(ValueFormatUseGroupingProperty, value);
            }
        }

        public static readonly DependencyProperty ValueFormatUseGroupingProperty = DependencyProperty.Register(
            "ValueFormatUseGrouping",
            typeof(bool),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                true,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("ValueFormatUseGrouping", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets a valid formatting string which is used to format the Value text.
        /// </summary>
        /// <remarks>
        /// <para class="body">This formatting string is used by the XamDataChart to format text for the Value property values.
        /// Note that there are several specialized properties related to value formatting on the Data Legend. These
        /// provide convenient ways of configuring formatting. If you set the "ValueFormatString" property then all of
        /// these other formatting properties will have no affect.</para>
        /// </remarks>
        public string ValueFormatString
        {
            get
            {
                return (string)this.GetValue(ValueFormatStringProperty);
            }
            set
            {
                this.SetValue(ValueFormatStringProperty, value);
            }
        }

        /// <summary>
        /// Null by default. The layer neither parses nor checks the string; it only forwards it.
        /// </summary>
        public static readonly DependencyProperty ValueFormatStringProperty = DependencyProperty.Register(
            "ValueFormatString",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("ValueFormatString", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets an optional collection of <s>FormatSpecifier</s> instances to be used when displaying the formatted value.
        /// </summary>
        /// <remarks>
        /// <para class="body">The specifiers can be used to have values in spans element of the tooltip to appear differently.
        /// For example, it can be used to replace the "$" with a network image. Specifying "Culture" on the record would allow
        /// value "$" to be used only for that specific culture.
        /// </para>
        /// </remarks>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        public object[] ValueFormatSpecifiers
        {
            get
            {
                return (object[])this.GetValue(ValueFormatSpecifiersProperty);
            }
            set
            {
                this.SetValue(ValueFormatSpecifiersProperty, value);
            }
        }

        /// <summary>
        /// The overlay keeps this array reference. Elements changed in place are therefore replayed
        /// on later prepares without raising any change notification or render.
        /// </summary>
        public static readonly DependencyProperty ValueFormatSpecifiersProperty = DependencyProperty.Register(
            "ValueFormatSpecifiers",
            typeof(object[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ValueFormatSpecifiers", e.OldValue, e.NewValue);
                })
            );

        #endregion Value Text Formatting Dependency Properties

        #region Value Text Styling Dependency Properties

        /// <summary>
        /// Gets or sets the space that is required to surround the Value row in the data legend.
        /// </summary>
        [WidgetPropertyToFlatten("ValueRowMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness ValueRowMargin
        {
            get
            {
                return (Thickness)this.GetValue(ValueRowMarginProperty);
            }
            set
            {
                this.SetValue(ValueRowMarginProperty, value);
            }
        }

        /// <summary>
        /// Thickness(5) sets all four sides to 5. Because Thickness is a struct, each read returns
        /// a copy, and editing the copy does not change the property.
        /// </summary>
        public static readonly DependencyProperty ValueRowMarginProperty = DependencyProperty.Register(
            "ValueRowMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(5),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("ValueRowMargin", e.OldValue, e.NewValue);
                })
            );

        [WidgetDefaultBooleanAttribute(true)]
        public bool ValueRowVisible
        {
            get
            {
                return (bool)GetValue(ValueRowVisibleProperty);
            }
            set
            {
                SetValue(ValueRowVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty ValueRowVisibleProperty = DependencyProperty.Register("ValueRowVisible", typeof(bool), typeof(DataToolTipLayer), new PropertyMetadata(true, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("ValueRowVisible", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets text to use when the value row is displayed  but no data is available for display.
        /// </summary>
        [WidgetDefaultString("N/A")]
        public string ValueTextWhenMissingData
        {
            get
            {
                return (string)this.GetValue(ValueTextWhenMissingDataProperty);
            }
            set
            {
                this.SetValue(ValueTextWhenMissingDataProperty, value);
            }
        }

        public static readonly DependencyProperty ValueTextWhenMissingDataProperty = DependencyProperty.Register(
            "ValueTextWhenMissingData",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                "N/A",
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ValueTextWhenMissingData", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets whether to use the series color when formatting the value text.
        /// </summary>
        public bool ValueTextUseSeriesColors
        {
            get
            {
                return (bool)this.GetValue(ValueTextUseSeriesColorsProperty);
            }
            set
            {
                this.SetValue(ValueTextUseSeriesColorsProperty, value);
            }
        }

        /// <summary>
        /// Defaults to false and, like the other boolean settings, is forwarded only once changed.
        /// </summary>
        public static readonly DependencyProperty ValueTextUseSeriesColorsProperty = DependencyProperty.Register(
            "ValueTextUseSeriesColors",
            typeof(bool),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                false,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("ValueTextUseSeriesColors", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the space that is required to surround the element.
        /// </summary>
        [WidgetPropertyToFlatten("ValueTextMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness ValueTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(ValueTextMarginProperty);
            }
            set
            {
                this.SetValue(ValueTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Thickness arguments are left, top, right and bottom, so the default gives 2 units on
        /// each horizontal side and none vertically.
        /// </summary>
        public static readonly DependencyProperty ValueTextMarginProperty = DependencyProperty.Register(
            "ValueTextMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(2, 0, 2, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("ValueTextMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> with which to paint the text color.
        /// </summary>
        public Brush ValueTextColor
        {
            get { return (Brush)this.GetValue(ValueTextColorProperty); }
            set { this.SetValue(ValueTextColorProperty, value); }
        }

        public static readonly DependencyProperty ValueTextColorProperty
            = DependencyProperty.Register("ValueTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("ValueTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font family to use on the text.
        /// </summary>
        public FontFamily ValueTextFontFamily
        {
            get { return (FontFamily)this.GetValue(ValueTextFontFamilyProperty); }
            set { this.SetValue(ValueTextFontFamilyProperty, value); }
        }
        /// <summary>
        /// The font defaults come from the shared FontDefaults data legend values, read once at
        /// registration; the other font properties below use the same source.
        /// </summary>
        public static readonly DependencyProperty ValueTextFontFamilyProperty
            = DependencyProperty.Register("ValueTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("ValueTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the size of the font used for drawing the text.
        /// </summary>
        public double ValueTextFontSize
        {
            get { return (double)this.GetValue(ValueTextFontSizeProperty); }
            set { this.SetValue(ValueTextFontSizeProperty, value); }
        }
        public static readonly DependencyProperty ValueTextFontSizeProperty
            = DependencyProperty.Register("ValueTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("ValueTextFontSize", e.OldValue, e.NewValue);
            }));

        public FontStretch ValueTextFontStretch
        {
            get
            {
                return (FontStretch)GetValue(ValueTextFontStretchProperty);
            }
            set
            {
                SetValue(ValueTextFontStretchProperty, value);
            }
        }

        public static readonly DependencyProperty ValueTextFontStretchProperty = DependencyProperty.Register("ValueTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("ValueTextFontStretch", e.OldValue, e.NewValue);
        }));

        public FontStyle ValueTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(ValueTextFontStyleProperty);
            }
            set
            {
                SetValue(ValueTextFontStyleProperty, value);
            }
        }

        public static readonly DependencyProperty ValueTextFontStyleProperty = DependencyProperty.Register("ValueTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("ValueTextFontStyle", e.OldValue, e.NewValue);
        }));

        public FontWeight ValueTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(ValueTextFontWeightProperty);
            }
            set
            {
                SetValue(ValueTextFontWeightProperty, value);
            }
        }

        public static readonly DependencyProperty ValueTextFontWeightProperty = DependencyProperty.Register("ValueTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("ValueTextFontWeight", e.OldValue, e.NewValue);
        }));

        #endregion Value Text Styling Dependency Properties

        #region Header Styling Dependency Properties

        /// <summary>
        /// Gets or sets a format string to use when the header text is generated from the Label values. Default is to use the Label value
        /// as-is.
        /// </summary>
        public string HeaderFormatString
        {
            get
            {
                return (string)this.GetValue(HeaderFormatStringProperty);
            }
            set
            {
                this.SetValue(HeaderFormatStringProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderFormatStringProperty = DependencyProperty.Register(
            "HeaderFormatString",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("HeaderFormatString", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets an optional collection of <s>FormatSpecifier</s> instances to be used when displaying the formatted value(s) within the tooltip.
        /// </summary>
        /// <remarks>
        /// <para class="body">The specifiers can be used to have values in spans element of the tooltip to appear differently.
        /// For example, it can be used to replace the "$" with a network image. Specifying "Culture" on the record would allow
        /// value "$" to be used only for that specific culture.
        /// </para>
        /// </remarks>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        public object[] HeaderFormatSpecifiers
        {
            get
            {
                return (object[])this.GetValue(HeaderFormatSpecifiersProperty);
            }
            set
            {
                this.SetValue(HeaderFormatSpecifiersProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderFormatSpecifiersProperty = DependencyProperty.Register(
            "HeaderFormatSpecifiers",
            typeof(object[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (s, e) =>
                {
                    (s as DataToolTipLayer).RaisePropertyChanged("HeaderFormatSpecifiers", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the culture to use when formatting the Header text.
        /// </summary>
        public string HeaderFormatCulture
        {
            get
            {
                return (string)this.GetValue(HeaderFormatCultureProperty);
            }
            set
            {
                this.SetValue(HeaderFormatCultureProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderFormatCultureProperty = DependencyProperty.Register(
            "HeaderFormatCulture",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                string.Empty,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("HeaderFormatCulture", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the mode used to format header text when the data legend Display Mode is set to "Trackball" and the data mode is set to "DateTime".
        /// </summary>
        [WidgetDefaultStringAttribute("auto")]
        public DataLegendHeaderDateMode HeaderFormatDate
        {
            get
            {
                return (DataLegendHeaderDateMode)GetValue(HeaderFormatDateProperty);
            }
            set
            {
                SetValue(HeaderFormatDateProperty, value);
            }
        }

        /// <summary>
        /// Defaults to Auto; the date and time header modes are forwarded separately, each under
        /// its own name.
        /// </summary>
        public static readonly DependencyProperty HeaderFormatDateProperty = DependencyProperty.Register(
            "HeaderFormatDate",
            typeof(DataLegendHeaderDateMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataLegendHeaderDateMode.Auto,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("HeaderFormatDate", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the mode used to format header text when the data legend Display Mode is set to "Trackball" and the data mode is set to "DateTime".
        /// </summary>
        [WidgetDefaultStringAttribute("auto")]
        public DataLegendHeaderTimeMode HeaderFormatTime
        {
            get
            {
                return (DataLegendHeaderTimeMode)GetValue(HeaderFormatTimeProperty);
            }
            set
            {
                SetValue(HeaderFormatTimeProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderFormatTimeProperty = DependencyProperty.Register(
            "HeaderFormatTime",
            typeof(DataLegendHeaderTimeMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataLegendHeaderTimeMode.Auto,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("HeaderFormatTime", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the text to display in the tooltip header. This property requires DisplayMode to be set to Trackball.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return (string)this.GetValue(HeaderTextProperty);
            }
            set
            {
                this.SetValue(HeaderTextProperty, value);
            }
        }

        /// <summary>
        /// Null by default; any text set is forwarded as is, without substitution by the layer.
        /// </summary>
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register(
            "HeaderText",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("HeaderText", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> with which to paint the text for the header row.
        /// </summary>
        public Brush HeaderTextColor
        {
            get { return (Brush)this.GetValue(HeaderTextColorProperty); }
            set { this.SetValue(HeaderTextColorProperty, value); }
        }

        public static readonly DependencyProperty HeaderTextColorProperty
            = DependencyProperty.Register("HeaderTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("HeaderTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the space that is required to surround the Header text in the data tooltip.
        /// </summary>
        [WidgetPropertyToFlatten("HeaderTextMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness HeaderTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(HeaderTextMarginProperty);
            }
            set
            {
                this.SetValue(HeaderTextMarginProperty, value);
            }
        }

        /// <summary>
        /// The default has only a left margin of 2.
        /// </summary>
        public static readonly DependencyProperty HeaderTextMarginProperty = DependencyProperty.Register(
            "HeaderTextMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(2, 0, 0, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("HeaderTextMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the space that is required to surround the element.
        /// </summary>
        [WidgetPropertyToFlatten("HeaderRowMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness HeaderRowMargin
        {
            get
            {
                return (Thickness)this.GetValue(HeaderRowMarginProperty);
            }
            set
            {
                this.SetValue(HeaderRowMarginProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderRowMarginProperty = DependencyProperty.Register(
            "HeaderRowMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(5),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("HeaderRowMargin", e.OldValue, e.NewValue);
                })
            );

        [WidgetDefaultBooleanAttribute(true)]
        public bool HeaderRowVisible
        {
            get
            {
                return (bool)GetValue(HeaderRowVisibleProperty);
            }
            set
            {
                SetValue(HeaderRowVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderRowVisibleProperty = DependencyProperty.Register("HeaderRowVisible", typeof(bool), typeof(DataToolTipLayer), new PropertyMetadata(true, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("HeaderRowVisible", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the font family to use on the text.
        /// </summary>
        public FontFamily HeaderTextFontFamily
        {
            get { return (FontFamily)this.GetValue(HeaderTextFontFamilyProperty); }
            set { this.SetValue(HeaderTextFontFamilyProperty, value); }
        }
        public static readonly DependencyProperty HeaderTextFontFamilyProperty
            = DependencyProperty.Register("HeaderTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("HeaderTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the size of the font used for drawing the text.
        /// </summary>
        public double HeaderTextFontSize
        {
            get { return (double)this.GetValue(HeaderTextFontSizeProperty); }
            set { this.SetValue(HeaderTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty HeaderTextFontSizeProperty
            = DependencyProperty.Register("HeaderTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("HeaderTextFontSize", e.OldValue, e.NewValue);
            }));

        public FontStretch HeaderTextFontStretch
        {
            get
            {
                return (FontStretch)GetValue(HeaderTextFontStretchProperty);
            }
            set
            {
                SetValue(HeaderTextFontStretchProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderTextFontStretchProperty = DependencyProperty.Register("HeaderTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("HeaderTextFontStretch", e.OldValue, e.NewValue);
        }));

        public FontStyle HeaderTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(HeaderTextFontStyleProperty);
            }
            set
            {
                SetValue(HeaderTextFontStyleProperty, value);
            }
        }

        public static readonly DependencyProperty HeaderTextFontStyleProperty = DependencyProperty.Register("HeaderTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("HeaderTextFontStyle", e.OldValue, e.NewValue);
        }));

        public FontWeight HeaderTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(HeaderTextFontWeightProperty);
            }
            set
            {
                SetValue(HeaderTextFontWeightProperty, value);
            }
        }

        /// <summary>
        /// Unlike the other weight properties, the header default comes from
        /// DataLegendHeaderFontWeight.
        /// </summary>
        public static readonly DependencyProperty HeaderTextFontWeightProperty = DependencyProperty.Register("HeaderTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendHeaderFontWeight, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("HeaderTextFontWeight", e.OldValue, e.NewValue);
        }));

        #endregion Header Styling Dependency Properties

        #region Group Styling Dependency Properties

        [WidgetDefaultBooleanAttribute(false)]
        public bool GroupRowVisible
        {
            get
            {
                return (bool)GetValue(GroupRowVisibleProperty);
            }
            set
            {
                SetValue(GroupRowVisibleProperty, value);
            }
        }

        /// <summary>
        /// Defaults to false, unlike ValueRowVisible and HeaderRowVisible, which default to true.
        /// </summary>
        public static readonly DependencyProperty GroupRowVisibleProperty = DependencyProperty.Register("GroupRowVisible", typeof(bool), typeof(DataToolTipLayer), new PropertyMetadata(false, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("GroupRowVisible", e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> with which to paint the group text.
        /// </summary>
        public Brush GroupTextColor
        {
            get { return (Brush)this.GetValue(GroupTextColorProperty); }
            set { this.SetValue(GroupTextColorProperty, value); }
        }

        public static readonly DependencyProperty GroupTextColorProperty
            = DependencyProperty.Register("GroupTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("GroupTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the space that is required to surround the group text in the data tooltip.
        /// </summary>
        [WidgetPropertyToFlatten("GroupTextMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness GroupTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(GroupTextMarginProperty);
            }
            set
            {
                this.SetValue(GroupTextMarginProperty, value);
            }
        }

        public static readonly DependencyProperty GroupTextMarginProperty = DependencyProperty.Register(
            "GroupTextMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(2, 0, 0, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("GroupTextMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the space that is required to surround the element.
        /// </summary>
        [WidgetPropertyToFlatten("GroupRowMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness GroupRowMargin
        {
            get
            {
                return (Thickness)this.GetValue(GroupRowMarginProperty);
            }
            set
            {
                this.SetValue(GroupRowMarginProperty, value);
            }
        }

        /// <summary>
        /// Defaults to 5 on every side, like the other row margins.
        /// </summary>
        public static readonly DependencyProperty GroupRowMarginProperty = DependencyProperty.Register(
            "GroupRowMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(5),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("GroupRowMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the font family to use on the text.
        /// </summary>
        public FontFamily GroupTextFontFamily
        {
            get { return (FontFamily)this.GetValue(GroupTextFontFamilyProperty); }
            set { this.SetValue(GroupTextFontFamilyProperty, value); }
        }
        public static readonly DependencyProperty GroupTextFontFamilyProperty
            = DependencyProperty.Register("GroupTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("GroupTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the size of the font used for drawing the text.
        /// </summary>
        public double GroupTextFontSize
        {
            get { return (double)this.GetValue(GroupTextFontSizeProperty); }
            set { this.SetValue(GroupTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty GroupTextFontSizeProperty = DependencyProperty.Register("GroupTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("GroupTextFontSize", e.OldValue, e.NewValue);
        }));

        public FontStretch GroupTextFontStretch
        {
            get
            {
                return (FontStretch)GetValue(GroupTextFontStretchProperty);
            }
            set
            {
                SetValue(GroupTextFontStretchProperty, value);
            }
        }

        public static readonly DependencyProperty GroupTextFontStretchProperty = DependencyProperty.Register("GroupTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("GroupTextFontStretch", e.OldValue, e.NewValue);
        }));

        public FontStyle GroupTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(GroupTextFontStyleProperty);
            }
            set
            {
                SetValue(GroupTextFontStyleProperty, value);
            }
        }

        public static readonly DependencyProperty GroupTextFontStyleProperty = DependencyProperty.Register("GroupTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("GroupTextFontStyle", e.OldValue, e.NewValue);
        }));

        public FontWeight GroupTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(GroupTextFontWeightProperty);
            }
            set
            {
                SetValue(GroupTextFontWeightProperty, value);
            }
        }

        public static readonly DependencyProperty GroupTextFontWeightProperty = DependencyProperty.Register("GroupTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("GroupTextFontWeight", e.OldValue, e.NewValue);
        }));

        #endregion Group Styling Dependency Properties

        #region Summary Styling Dependency Properties

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> used to render the summary title text.
        /// </summary>
        public Brush SummaryTitleTextColor
        {
            get { return (Brush)this.GetValue(SummaryTitleTextColorProperty); }
            set { this.SetValue(SummaryTitleTextColorProperty, value); }
        }

        public static readonly DependencyProperty SummaryTitleTextColorProperty
            = DependencyProperty.Register("SummaryTitleTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryTitleTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font family to use on the summary title text.
        /// </summary>
        public FontFamily SummaryTitleTextFontFamily
        {
            get { return (FontFamily)this.GetValue(SummaryTitleTextFontFamilyProperty); }
            set { this.SetValue(SummaryTitleTextFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty SummaryTitleTextFontFamilyProperty
            = DependencyProperty.Register("SummaryTitleTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryTitleTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font size to use on the summary title text.
        /// </summary>
        public double SummaryTitleTextFontSize
        {
            get { return (double)this.GetValue(SummaryTitleTextFontSizeProperty); }
            set { this.SetValue(SummaryTitleTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty SummaryTitleTextFontSizeProperty
            = DependencyProperty.Register("SummaryTitleTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryTitleTextFontSize", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font stretch to use on the summary title text.
        /// </summary>
        public FontStretch SummaryTitleTextFontStretch
        {
            get { return (FontStretch)this.GetValue(SummaryTitleTextFontStretchProperty); }
            set { this.SetValue(SummaryTitleTextFontStretchProperty, value); }
        }

        public static readonly DependencyProperty SummaryTitleTextFontStretchProperty
            = DependencyProperty.Register("SummaryTitleTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryTitleTextFontStretch", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font style to use on the summary title text.
        /// </summary>
        public FontStyle SummaryTitleTextFontStyle
        {
            get { return (FontStyle)this.GetValue(SummaryTitleTextFontStyleProperty); }
            set { this.SetValue(SummaryTitleTextFontStyleProperty, value); }
        }

        public static readonly DependencyProperty SummaryTitleTextFontStyleProperty
            = DependencyProperty.Register("SummaryTitleTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryTitleTextFontStyle", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font weight to use on the summary title text.
        /// </summary>
        public FontWeight SummaryTitleTextFontWeight
        {
            get { return (FontWeight)this.GetValue(SummaryTitleTextFontWeightProperty); }
            set { this.SetValue(SummaryTitleTextFontWeightProperty, value); }
        }

        public static readonly DependencyProperty SummaryTitleTextFontWeightProperty
            = DependencyProperty.Register("SummaryTitleTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryTitleTextFontWeight", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the <see cref="IDataLegend.SummaryType"/> dependency property.
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataLegendSummaryType SummaryType
        {
            get { return (DataLegendSummaryType)this.GetValue(SummaryTypeProperty); }
            set { this.SetValue(SummaryTypeProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="SummaryType"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SummaryTypeProperty =
            DependencyProperty.Register(
                                        "SummaryType",
                                        typeof(DataLegendSummaryType),
                                        typeof(DataToolTipLayer),
                                        new PropertyMetadata(DataLegendSummaryType.Auto, (o, e) =>
                                        {
                                            (o as DataToolTipLayer).RaisePropertyChanged("SummaryType", e.OldValue, e.NewValue);
                                        }));

        /// <summary>
        /// Gets or sets the text of the summary title. This is the title preceding the displayed summary value and any units. The default value of null results
        /// in the calculated value type (eg "High", "Low", "Open", etc) being used for this text.
        /// </summary>
        public string SummaryTitleText
        {
            get
            {
                return (string)this.GetValue(SummaryTitleTextProperty);
            }
            set
            {
                this.SetValue(SummaryTitleTextProperty, value);
            }
        }

        /// <summary>
        /// Null by default; the layer forwards whatever text is set without substituting any of its
        /// own.
        /// </summary>
        public static readonly DependencyProperty SummaryTitleTextProperty = DependencyProperty.Register(
            "SummaryTitleText",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("SummaryTitleText", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the space that is required to surround the summary title.
        /// </summary>
        [WidgetPropertyToFlatten("SummaryTitleTextMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness SummaryTitleTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(SummaryTitleTextMarginProperty);
            }
            set
            {
                this.SetValue(SummaryTitleTextMarginProperty, value);
            }
        }

        /// <summary>
        /// The default has only a left margin of 2, matching the header and group text margins.
        /// </summary>
        public static readonly DependencyProperty SummaryTitleTextMarginProperty = DependencyProperty.Register(
            "SummaryTitleTextMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(2, 0, 0, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("SummaryTitleTextMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the space that is required to surround the element.
        /// </summary>
        [WidgetPropertyToFlatten("SummaryRowMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness SummaryRowMargin
        {
            get
            {
                return (Thickness)this.GetValue(SummaryRowMarginProperty);
            }
            set
            {
                this.SetValue(SummaryRowMarginProperty, value);
            }
        }

        public static readonly DependencyProperty SummaryRowMarginProperty = DependencyProperty.Register(
            "SummaryRowMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(5),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("SummaryRowMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> used to render the summary value text.
        /// </summary>
        public Brush SummaryValueTextColor
        {
            get { return (Brush)this.GetValue(SummaryValueTextColorProperty); }
            set { this.SetValue(SummaryValueTextColorProperty, value); }
        }

        public static readonly DependencyProperty SummaryValueTextColorProperty
            = DependencyProperty.Register("SummaryValueTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryValueTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font family to use on the summary value text.
        /// </summary>
        public FontFamily SummaryValueTextFontFamily
        {
            get { return (FontFamily)this.GetValue(SummaryValueTextFontFamilyProperty); }
            set { this.SetValue(SummaryValueTextFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty SummaryValueTextFontFamilyProperty
            = DependencyProperty.Register("SummaryValueTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryValueTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font size to use on the summary value text.
        /// </summary>
        public double SummaryValueTextFontSize
        {
            get { return (double)this.GetValue(SummaryValueTextFontSizeProperty); }
            set { this.SetValue(SummaryValueTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty SummaryValueTextFontSizeProperty
            = DependencyProperty.Register("SummaryValueTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryValueTextFontSize", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font stretch to use on the summary value text.
        /// </summary>
        public FontStretch SummaryValueTextFontStretch
        {
            get { return (FontStretch)this.GetValue(SummaryValueTextFontStretchProperty); }
            set { this.SetValue(SummaryValueTextFontStretchProperty, value); }
        }

        public static readonly DependencyProperty SummaryValueTextFontStretchProperty
            = DependencyProperty.Register("SummaryValueTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryValueTextFontStretch", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font style to use on the summary value text.
        /// </summary>
        public FontStyle SummaryValueTextFontStyle
        {
            get { return (FontStyle)this.GetValue(SummaryValueTextFontStyleProperty); }
            set { this.SetValue(SummaryValueTextFontStyleProperty, value); }
        }

        public static readonly DependencyProperty SummaryValueTextFontStyleProperty
            = DependencyProperty.Register("SummaryValueTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryValueTextFontStyle", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font weight to use on the summary value text.
        /// </summary>
        public FontWeight SummaryValueTextFontWeight
        {
            get { return (FontWeight)this.GetValue(SummaryValueTextFontWeightProperty); }
            set { this.SetValue(SummaryValueTextFontWeightProperty, value); }
        }

        public static readonly DependencyProperty SummaryValueTextFontWeightProperty
            = DependencyProperty.Register("SummaryValueTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryValueTextFontWeight", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the text of the summary label. This applies to the displayed value that has error bars associated to it.
        /// </summary>
        public string SummaryLabelText
        {
            get
            {
                return (string)this.GetValue(SummaryLabelTextProperty);
            }
            set
            {
                this.SetValue(SummaryLabelTextProperty, value);
            }
        }

        /// <summary>
        /// Null by default and forwarded unchanged once set.
        /// </summary>
        public static readonly DependencyProperty SummaryLabelTextProperty = DependencyProperty.Register(
            "SummaryLabelText",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("SummaryLabelText", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> used to render the summary label text.
        /// </summary>
        public Brush SummaryLabelTextColor
        {
            get { return (Brush)this.GetValue(SummaryLabelTextColorProperty); }
            set { this.SetValue(SummaryLabelTextColorProperty, value); }
        }

        public static readonly DependencyProperty SummaryLabelTextColorProperty
            = DependencyProperty.Register("SummaryLabelTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryLabelTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font family to use on the summary label text.
        /// </summary>
        public FontFamily SummaryLabelTextFontFamily
        {
            get { return (FontFamily)this.GetValue(SummaryLabelTextFontFamilyProperty); }
            set { this.SetValue(SummaryLabelTextFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty SummaryLabelTextFontFamilyProperty
            = DependencyProperty.Register("SummaryLabelTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryLabelTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font size to use on the summary label text.
        /// </summary>
        public double SummaryLabelTextFontSize
        {
            get { return (double)this.GetValue(SummaryLabelTextFontSizeProperty); }
            set { this.SetValue(SummaryLabelTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty SummaryLabelTextFontSizeProperty
            = DependencyProperty.Register("SummaryLabelTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryLabelTextFontSize", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font stretch to use on the summary label text.
        /// </summary>
        public FontStretch SummaryLabelTextFontStretch
        {
            get { return (FontStretch)this.GetValue(SummaryLabelTextFontStretchProperty); }
            set { this.SetValue(SummaryLabelTextFontStretchProperty, value); }
        }

        public static readonly DependencyProperty SummaryLabelTextFontStretchProperty
            = DependencyProperty.Register("SummaryLabelTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryLabelTextFontStretch", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font style to use on the summary label text.
        /// </summary>
        public FontStyle SummaryLabelTextFontStyle
        {
            get { return (FontStyle)this.GetValue(SummaryLabelTextFontStyleProperty); }
            set { this.SetValue(SummaryLabelTextFontStyleProperty, value); }
        }

        public static readonly DependencyProperty SummaryLabelTextFontStyleProperty
            = DependencyProperty.Register("SummaryLabelTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryLabelTextFontStyle", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font weight to use on the summary label text.
        /// </summary>
        public FontWeight SummaryLabelTextFontWeight
        {
            get { return (FontWeight)this.GetValue(SummaryLabelTextFontWeightProperty); }
            set { this.SetValue(SummaryLabelTextFontWeightProperty, value); }
        }

        public static readonly DependencyProperty SummaryLabelTextFontWeightProperty
            = DependencyProperty.Register("SummaryLabelTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryLabelTextFontWeight", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the text of the summary units. This is displayed after the summary value text. The default value of null results
        /// in the summary units being set to "%" when displaying percent change summaries and in unset units being used for other summary
        /// types.
        /// </summary>
        public string SummaryUnitsText
        {
            get
            {
                return (string)this.GetValue(SummaryUnitsTextProperty);
            }
            set
            {
                this.SetValue(SummaryUnitsTextProperty, value);
            }
        }

        /// <summary>
        /// Null by default. The layer does not fill in units for any summary type; it only forwards
        /// the text.
        /// </summary>
        public static readonly DependencyProperty SummaryUnitsTextProperty = DependencyProperty.Register(
            "SummaryUnitsText",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("SummaryUnitsText", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> used to render the summary units text.
        /// </summary>
        public Brush SummaryUnitsTextColor
        {
            get { return (Brush)this.GetValue(SummaryUnitsTextColorProperty); }
            set { this.SetValue(SummaryUnitsTextColorProperty, value); }
        }

        public static readonly DependencyProperty SummaryUnitsTextColorProperty
            = DependencyProperty.Register("SummaryUnitsTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryUnitsTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font family to use on the summary units text.
        /// </summary>
        public FontFamily SummaryUnitsTextFontFamily
        {
            get { return (FontFamily)this.GetValue(SummaryUnitsTextFontFamilyProperty); }
            set { this.SetValue(SummaryUnitsTextFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty SummaryUnitsTextFontFamilyProperty
            = DependencyProperty.Register("SummaryUnitsTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryUnitsTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font size to use on the summary units text.
        /// </summary>
        public double SummaryUnitsTextFontSize
        {
            get { return (double)this.GetValue(SummaryUnitsTextFontSizeProperty); }
            set { this.SetValue(SummaryUnitsTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty SummaryUnitsTextFontSizeProperty
            = DependencyProperty.Register("SummaryUnitsTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryUnitsTextFontSize", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font stretch to use on the summary units text.
        /// </summary>
        public FontStretch SummaryUnitsTextFontStretch
        {
            get { return (FontStretch)this.GetValue(SummaryUnitsTextFontStretchProperty); }
            set { this.SetValue(SummaryUnitsTextFontStretchProperty, value); }
        }

        public static readonly DependencyProperty SummaryUnitsTextFontStretchProperty
            = DependencyProperty.Register("SummaryUnitsTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryUnitsTextFontStretch", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font style to use on the summary units text.
        /// </summary>
        public FontStyle SummaryUnitsTextFontStyle
        {
            get { return (FontStyle)this.GetValue(SummaryUnitsTextFontStyleProperty); }
            set { this.SetValue(SummaryUnitsTextFontStyleProperty, value); }
        }

        public static readonly DependencyProperty SummaryUnitsTextFontStyleProperty
            = DependencyProperty.Register("SummaryUnitsTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryUnitsTextFontStyle", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font weight to use on the summary units text.
        /// </summary>
        public FontWeight SummaryUnitsTextFontWeight
        {
            get { return (FontWeight)this.GetValue(SummaryUnitsTextFontWeightProperty); }
            set { this.SetValue(SummaryUnitsTextFontWeightProperty, value); }
        }

        public static readonly DependencyProperty SummaryUnitsTextFontWeightProperty
            = DependencyProperty.Register("SummaryUnitsTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("SummaryUnitsTextFontWeight", e.OldValue, e.NewValue);
            }));

        #endregion Summary Styling Dependency Properties

        #region Badge Styling Dependency Properties

        /// <summary>
        /// Gets or sets the space that is required to surround the symbol image.
        /// </summary>
        /// <remarks>
        /// ## Remarks
        ///
        /// This margin is honored when rendering the Symbol Image to the legend item.
        /// </remarks>
        [WidgetPropertyToFlatten("BadgeMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness BadgeMargin
        {
            get
            {
                return (Thickness)this.GetValue(BadgeMarginProperty);
            }
            set
            {
                this.SetValue(BadgeMarginProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="BadgeMargin"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BadgeMarginProperty = DependencyProperty.Register(
            "BadgeMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(0, 0, 0, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("BadgeMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the shape of the series legend badges shown in the data legend.
        /// </summary>
        [WidgetDefaultString("automatic")]
        public LegendItemBadgeShape BadgeShape
        {
            get
            {
                return (LegendItemBadgeShape)this.GetValue(BadgeShapeProperty);
            }
            set
            {
                this.SetValue(BadgeShapeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to Automatic, matching the widget attribute's automatic string.
        /// </summary>
        public static readonly DependencyProperty BadgeShapeProperty = DependencyProperty.Register(
            "BadgeShape",
            typeof(LegendItemBadgeShape),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                LegendItemBadgeShape.Automatic,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("BadgeShape", e.OldValue, e.NewValue);
                })
            );

        #endregion Badge Styling Dependency Properties

        #region Units Styling Dependency Properties

        /// <summary>
        /// Gets or sets what mode the data legend is in for displaying units.
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataLegendUnitsMode UnitsDisplayMode
        {
            get
            {
                return (DataLegendUnitsMode)this.GetValue(UnitsDisplayModeProperty);
            }
            set
            {
                this.SetValue(UnitsDisplayModeProperty, value);
            }
        }

        public static readonly DependencyProperty UnitsDisplayModeProperty = DependencyProperty.Register(
            "UnitsDisplayMode",
            typeof(DataLegendUnitsMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataLegendUnitsMode.Auto,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("UnitsDisplayMode", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets a value indicating the text to place next to the series titles in the data legend.
        /// </summary>
        public string UnitsText
        {
            get
            {
                return (string)this.GetValue(UnitsTextProperty);
            }
            set
            {
                this.SetValue(UnitsTextProperty, value);
            }
        }

        /// <summary>
        /// Null by default and forwarded unchanged once set, like SummaryUnitsText.
        /// </summary>
        public static readonly DependencyProperty UnitsTextProperty = DependencyProperty.Register(
            "UnitsText",
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("UnitsText", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> with which to paint the units text.
        /// </summary>
        public Brush UnitsTextColor
        {
            get { return (Brush)this.GetValue(UnitsTextColorProperty); }
            set { this.SetValue(UnitsTextColorProperty, value); }
        }

        public static readonly DependencyProperty UnitsTextColorProperty
            = DependencyProperty.Register("UnitsTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("UnitsTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the space that is required to surround the element.
        /// </summary>
        [WidgetPropertyToFlatten("UnitsTextMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness UnitsTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(UnitsTextMarginProperty);
            }
            set
            {
                this.SetValue(UnitsTextMarginProperty, value);
            }
        }

        public static readonly DependencyProperty UnitsTextMarginProperty = DependencyProperty.Register(
            "UnitsTextMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(0, 0, 0, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("UnitsTextMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the font family to use on the text.
        /// </summary>
        public FontFamily UnitsTextFontFamily
        {
            get { return (FontFamily)this.GetValue(UnitsTextFontFamilyProperty); }
            set { this.SetValue(UnitsTextFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty UnitsTextFontFamilyProperty
            = DependencyProperty.Register("UnitsTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("UnitsTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the size of the font used for drawing the text.
        /// </summary>
        public double UnitsTextFontSize
        {
            get { return (double)this.GetValue(UnitsTextFontSizeProperty); }
            set { this.SetValue(UnitsTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty UnitsTextFontSizeProperty
            = DependencyProperty.Register("UnitsTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("UnitsTextFontSize", e.OldValue, e.NewValue);
            }));

        public FontStretch UnitsTextFontStretch
        {
            get
            {
                return (FontStretch)GetValue(UnitsTextFontStretchProperty);
            }
            set
            {
                SetValue(UnitsTextFontStretchProperty, value);
            }
        }

        public static readonly DependencyProperty UnitsTextFontStretchProperty = DependencyProperty.Register("UnitsTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("UnitsTextFontStretch", e.OldValue, e.NewValue);
        }));

        public FontStyle UnitsTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(UnitsTextFontStyleProperty);
            }
            set
            {
                SetValue(UnitsTextFontStyleProperty, value);
            }
        }

        public static readonly DependencyProperty UnitsTextFontStyleProperty = DependencyProperty.Register("UnitsTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("UnitsTextFontStyle", e.OldValue, e.NewValue);
        }));

        public FontWeight UnitsTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(UnitsTextFontWeightProperty);
            }
            set
            {
                SetValue(UnitsTextFontWeightProperty, value);
            }
        }

        public static readonly DependencyProperty UnitsTextFontWeightProperty = DependencyProperty.Register("UnitsTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("UnitsTextFontWeight", e.OldValue, e.NewValue);
        }));

        #endregion Units Styling Dependency Properties

        #region Title Styling Dependency Properties

        /// <summary>
        /// Gets or sets the space that is required to surround the element.
        /// </summary>
        [WidgetPropertyToFlatten("TitleTextMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness TitleTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(TitleTextMarginProperty);
            }
            set
            {
                this.SetValue(TitleTextMarginProperty, value);
            }
        }

        public static readonly DependencyProperty TitleTextMarginProperty = DependencyProperty.Register(
            "TitleTextMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(0, 0, 0, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("TitleTextMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> used to render the series title text.
        /// </summary>
        public Brush TitleTextColor
        {
            get { return (Brush)this.GetValue(TitleTextColorProperty); }
            set { this.SetValue(TitleTextColorProperty, value); }
        }

        /// <summary>
        /// Null default; a brush set here is forwarded by reference through the overlay.
        /// </summary>
        public static readonly DependencyProperty TitleTextColorProperty
            = DependencyProperty.Register("TitleTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("TitleTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font family to use on the series title text.
        /// </summary>
        public FontFamily TitleTextFontFamily
        {
            get { return (FontFamily)this.GetValue(TitleTextFontFamilyProperty); }
            set { this.SetValue(TitleTextFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty TitleTextFontFamilyProperty
            = DependencyProperty.Register("TitleTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("TitleTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font size to use on the series title text.
        /// </summary>
        public double TitleTextFontSize
        {
            get { return (double)this.GetValue(TitleTextFontSizeProperty); }
            set { this.SetValue(TitleTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty TitleTextFontSizeProperty
            = DependencyProperty.Register("TitleTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("TitleTextFontSize", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font stretch to use on the series title text.
        /// </summary>
        public FontStretch TitleTextFontStretch
        {
            get { return (FontStretch)this.GetValue(TitleTextFontStretchProperty); }
            set { this.SetValue(TitleTextFontStretchProperty, value); }
        }

        public static readonly DependencyProperty TitleTextFontStretchProperty
            = DependencyProperty.Register("TitleTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("TitleTextFontStretch", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font style to use on the series title text.
        /// </summary>
        public FontStyle TitleTextFontStyle
        {
            get { return (FontStyle)this.GetValue(TitleTextFontStyleProperty); }
            set { this.SetValue(TitleTextFontStyleProperty, value); }
        }

        public static readonly DependencyProperty TitleTextFontStyleProperty
            = DependencyProperty.Register("TitleTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("TitleTextFontStyle", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the font weight to use on the series title text.
        /// </summary>
        public FontWeight TitleTextFontWeight
        {
            get { return (FontWeight)this.GetValue(TitleTextFontWeightProperty); }
            set { this.SetValue(TitleTextFontWeightProperty, value); }
        }

        public static readonly DependencyProperty TitleTextFontWeightProperty
            = DependencyProperty.Register("TitleTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("TitleTextFontWeight", e.OldValue, e.NewValue);
            }));
        #endregion Title Styling Dependency Properties

        #region Label Styling Dependency Properties

        /// <summary>
        /// Gets or sets what mode the data legend is in for displaying labels.
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataLegendLabelMode LabelDisplayMode
        {
            get
            {
                return (DataLegendLabelMode)this.GetValue(LabelDisplayModeProperty);
            }
            set
            {
                this.SetValue(LabelDisplayModeProperty, value);
            }
        }

        public static readonly DependencyProperty LabelDisplayModeProperty = DependencyProperty.Register(
            "LabelDisplayMode",
            typeof(DataLegendLabelMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataLegendLabelMode.Auto,
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("LabelDisplayMode", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> with which to paint the label text.
        /// </summary>
        public Brush LabelTextColor
        {
            get { return (Brush)this.GetValue(LabelTextColorProperty); }
            set { this.SetValue(LabelTextColorProperty, value); }
        }

        public static readonly DependencyProperty LabelTextColorProperty
            = DependencyProperty.Register("LabelTextColor", typeof(Brush), typeof(DataToolTipLayer), new PropertyMetadata(null, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("LabelTextColor", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the space that is required to surround the label text.
        /// </summary>
        [WidgetPropertyToFlatten("LabelTextMargin", null)]
        [JSSuppressWidgetMember]
        public Thickness LabelTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(LabelTextMarginProperty);
            }
            set
            {
                this.SetValue(LabelTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Defaults to a left margin of 8 with no other sides, the largest default left margin
        /// among this layer's margin properties.
        /// </summary>
        public static readonly DependencyProperty LabelTextMarginProperty = DependencyProperty.Register(
            "LabelTextMargin",
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                new Thickness(8, 0, 0, 0),
                (o, e) =>
                {
                    (o as DataToolTipLayer).RaisePropertyChanged("LabelTextMargin", e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the font family to use on the text.
        /// </summary>
        public FontFamily LabelTextFontFamily
        {
            get { return (FontFamily)this.GetValue(LabelTextFontFamilyProperty); }
            set { this.SetValue(LabelTextFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty LabelTextFontFamilyProperty
            = DependencyProperty.Register("LabelTextFontFamily", typeof(FontFamily), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontFamily, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("LabelTextFontFamily", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the size of the font used for drawing the text.
        /// </summary>
        public double LabelTextFontSize
        {
            get { return (double)this.GetValue(LabelTextFontSizeProperty); }
            set { this.SetValue(LabelTextFontSizeProperty, value); }
        }

        public static readonly DependencyProperty LabelTextFontSizeProperty
            = DependencyProperty.Register("LabelTextFontSize", typeof(double), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontSize, (s, e) =>
            {
                (s as DataToolTipLayer).RaisePropertyChanged("LabelTextFontSize", e.OldValue, e.NewValue);
            }));

        public FontStretch LabelTextFontStretch
        {
            get
            {
                return (FontStretch)GetValue(LabelTextFontStretchProperty);
            }
            set
            {
                SetValue(LabelTextFontStretchProperty, value);
            }
        }

        public static readonly DependencyProperty LabelTextFontStretchProperty = DependencyProperty.Register("LabelTextFontStretch", typeof(FontStretch), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStretch, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("LabelTextFontStretch", e.OldValue, e.NewValue);
        }));

        public FontStyle LabelTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(LabelTextFontStyleProperty);
            }
            set
            {
                SetValue(LabelTextFontStyleProperty, value);
            }
        }

        public static readonly DependencyProperty LabelTextFontStyleProperty = DependencyProperty.Register("LabelTextFontStyle", typeof(FontStyle), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontStyle, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("LabelTextFontStyle", e.OldValue, e.NewValue);
        }));

        public FontWeight LabelTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(LabelTextFontWeightProperty);
            }
            set
            {
                SetValue(LabelTextFontWeightProperty, value);
            }
        }

        /// <summary>
        /// Last of the forwarded styling properties. As with the rest, a change is recorded by
        /// OnDataLegendPropertyChanged and reaches each tooltip's legend on the next prepare.
        /// </summary>
        public static readonly DependencyProperty LabelTextFontWeightProperty = DependencyProperty.Register("LabelTextFontWeight", typeof(FontWeight), typeof(DataToolTipLayer), new PropertyMetadata(FontDefaults.DataLegendFontWeight, (s, e) =>
        {
            (s as DataToolTipLayer).RaisePropertyChanged("LabelTextFontWeight", e.OldValue, e.NewValue);
        }));

        #endregion Label Styling Dependency Properties
    }
}
