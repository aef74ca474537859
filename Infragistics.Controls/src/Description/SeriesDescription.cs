/*
 * Holds the settings of a chart series as numbers, booleans, strings, string references and arrays
 * of nested descriptions, and derived series descriptions build on it. Each settable property
 * follows one pattern: the getter returns a private backing field, and the setter stores the new
 * value and then calls MarkDirty, inherited from Description, with the property's own name as a
 * string. The setters do no comparison, validation, clamping or copying. Assigning the same value
 * twice reports the name twice, and an array is kept as the exact instance passed in. Reading a
 * property that was never set returns the C# default for its type: null, 0, 0.0 or false.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHideAttribute]
    public abstract class SeriesDescription : Description
    {
        /// <summary>
        /// Returns a constant and has no backing field, no setter and no MarkDirty call, so it
        /// never changes for this class. A derived description can override it to report its own
        /// kind in place of the base value "Series".
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Series";
            }
        }

        /// <summary>
        /// Does no work, so every backing field starts at its type's default until a setter runs.
        /// Reference fields start at null, int fields at 0, double fields at 0.0 and bool fields at
        /// false.
        /// </summary>
        public SeriesDescription() {}

        /// <summary>
        /// The explicit null here behaves the same as the uninitialized string fields further down,
        /// such as _dataSourceRef. All of them read as null until assigned.
        /// </summary>
        string _dataLegendGroup = null;
        [ClientName("dataLegendGroup")]
        public string DataLegendGroup
        {
            get
            {
                return this._dataLegendGroup;
            }
            set
            {
                // The field is written before MarkDirty runs, so by the time MarkDirty is called
                // the getter already returns the new value. Every setter in this class keeps that
                // same order.
                this._dataLegendGroup = value;
                // The string passed here matches the property name exactly, and each setter in the
                // class follows that rule. If a property is renamed, its string must be changed
                // with it, or the old name will keep being reported.
                MarkDirty("DataLegendGroup");
            }
        }

        /// <summary>
        /// Stored and reported apart from DataLegendGroup. Setting one leaves the other's value
        /// unchanged.
        /// </summary>
        string _highlightedValuesDataLegendGroup = null;
        [ClientName("highlightedValuesDataLegendGroup")]
        public string HighlightedValuesDataLegendGroup
        {
            get
            {
                return this._highlightedValuesDataLegendGroup;
            }
            set
            {
                this._highlightedValuesDataLegendGroup = value;
                MarkDirty("HighlightedValuesDataLegendGroup");
            }
        }

        /// <summary>
        /// Holds an array of nested overlay descriptions that is stored by reference. The value is
        /// null until it is assigned.
        /// </summary>
        SeriesLayerPropertyOverlayDescription[] _highlightedValuesExtraPropertyOverlays = null;
        [ClientName("highlightedValuesExtraPropertyOverlays")]
        public SeriesLayerPropertyOverlayDescription[] HighlightedValuesExtraPropertyOverlays
        {
            get
            {
                return this._highlightedValuesExtraPropertyOverlays;
            }
            set
            {
                // Only the array reference is stored. If code later edits an element of that same
                // array, no MarkDirty call follows, because only this setter reports the change.
                // Assigning a new array instance is what reports
                // "HighlightedValuesExtraPropertyOverlays".
                this._highlightedValuesExtraPropertyOverlays = value;
                MarkDirty("HighlightedValuesExtraPropertyOverlays");
            }
        }

        /// <summary>
        /// Stores the reference string exactly as given, including null or an empty string. Nothing
        /// in this class resolves the string or checks that it names anything.
        /// </summary>
        string _dataSourceRef;
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }
        /// <summary>
        /// Kept separate from DataSourceRef. Setting DataSourceRef does not fill this field, and it
        /// reads null until it is assigned directly.
        /// </summary>
        string _highlightedDataSourceRef;
        [ClientName("highlightedDataSourceRef")]
        public string HighlightedDataSourceRef
        {
            get { return _highlightedDataSourceRef; }
            set
            {
                _highlightedDataSourceRef = value;
                MarkDirty("HighlightedDataSourceRef");
            }
        }

        /// <summary>
        /// Like the other Ref properties, this is a plain string with no lookup or check in the
        /// setter.
        /// </summary>
        string _legendRef;
        [ClientName("legendRef")]
        public string LegendRef
        {
            get { return _legendRef; }
            set
            {
                _legendRef = value;
                MarkDirty("LegendRef");
            }
        }
        /// <summary>
        /// Typed as string rather than an enumeration, so the setter accepts any text without
        /// checking it against a fixed set of values.
        /// </summary>
        string _legendItemVisibility;
        [ClientName("legendItemVisibility")]
        public string LegendItemVisibility
        {
            get { return _legendItemVisibility; }
            set
            {
                _legendItemVisibility = value;
                MarkDirty("LegendItemVisibility");
            }
        }
        string _legendItemBadgeTemplateRef;
        [ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef
        {
            get { return _legendItemBadgeTemplateRef; }
            set
            {
                _legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }

        /// <summary>
        /// Independent of LegendItemBadgeTemplateRef. Setting the plain property does not update
        /// this Actual counterpart, and the reverse also holds, because each setter writes only its
        /// own field.
        /// </summary>
        string _actualLegendItemBadgeTemplateRef;
        [ClientName("actualLegendItemBadgeTemplateRef")]
        public string ActualLegendItemBadgeTemplateRef
        {
            get { return _actualLegendItemBadgeTemplateRef; }
            set
            {
                _actualLegendItemBadgeTemplateRef = value;
                MarkDirty("ActualLegendItemBadgeTemplateRef");
            }
        }
        /// <summary>
        /// Like the other Actual properties, it is stored and reported on its own. Nothing in this
        /// class derives it from another value.
        /// </summary>
        string _actualLegendItemBadgeOutline;
        [ClientName("actualLegendItemBadgeOutline")]
        public string ActualLegendItemBadgeOutline
        {
            get { return _actualLegendItemBadgeOutline; }
            set
            {
                _actualLegendItemBadgeOutline = value;
                MarkDirty("ActualLegendItemBadgeOutline");
            }
        }
        string _actualLegendItemBadgeBrush;
        [ClientName("actualLegendItemBadgeBrush")]
        public string ActualLegendItemBadgeBrush
        {
            get { return _actualLegendItemBadgeBrush; }
            set
            {
                _actualLegendItemBadgeBrush = value;
                MarkDirty("ActualLegendItemBadgeBrush");
            }
        }
        /// <summary>
        /// Typed as string, so any value passes through without being checked against a known list
        /// of shapes.
        /// </summary>
        string _legendItemBadgeShape;
        [ClientName("legendItemBadgeShape")]
        public string LegendItemBadgeShape
        {
            get { return _legendItemBadgeShape; }
            set
            {
                _legendItemBadgeShape = value;
                MarkDirty("LegendItemBadgeShape");
            }
        }
        /// <summary>
        /// Typed as string and stored exactly as given, with no check against a set of allowed
        /// modes.
        /// </summary>
        string _legendItemBadgeMode;
        [ClientName("legendItemBadgeMode")]
        public string LegendItemBadgeMode
        {
            get { return _legendItemBadgeMode; }
            set
            {
                _legendItemBadgeMode = value;
                MarkDirty("LegendItemBadgeMode");
            }
        }
        string _legendItemTemplateRef;
        [ClientName("legendItemTemplateRef")]
        public string LegendItemTemplateRef
        {
            get { return _legendItemTemplateRef; }
            set
            {
                _legendItemTemplateRef = value;
                MarkDirty("LegendItemTemplateRef");
            }
        }
        string _discreteLegendItemTemplateRef;
        [ClientName("discreteLegendItemTemplateRef")]
        public string DiscreteLegendItemTemplateRef
        {
            get { return _discreteLegendItemTemplateRef; }
            set
            {
                _discreteLegendItemTemplateRef = value;
                MarkDirty("DiscreteLegendItemTemplateRef");
            }
        }
        /// <summary>
        /// This reference and the two In/Out variants below are three separate fields. Setting this
        /// one leaves TransitionInEasingFunctionRef and TransitionOutEasingFunctionRef unchanged.
        /// </summary>
        string _transitionEasingFunctionRef;
        [ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef
        {
            get { return _transitionEasingFunctionRef; }
            set
            {
                _transitionEasingFunctionRef = value;
                MarkDirty("TransitionEasingFunctionRef");
            }
        }
        string _transitionInEasingFunctionRef;
        [ClientName("transitionInEasingFunctionRef")]
        public string TransitionInEasingFunctionRef
        {
            get { return _transitionInEasingFunctionRef; }
            set
            {
                _transitionInEasingFunctionRef = value;
                MarkDirty("TransitionInEasingFunctionRef");
            }
        }
        string _transitionOutEasingFunctionRef;
        [ClientName("transitionOutEasingFunctionRef")]
        public string TransitionOutEasingFunctionRef
        {
            get { return _transitionOutEasingFunctionRef; }
            set
            {
                _transitionOutEasingFunctionRef = value;
                MarkDirty("TransitionOutEasingFunctionRef");
            }
        }
        /// <summary>
        /// An int with no range check. Setting -500 stores -500, and leaving it unset reads 0, so a
        /// 0 that was assigned cannot be told apart from one that never was.
        /// </summary>
        int _transitionDuration;
        [ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get { return _transitionDuration; }
            set
            {
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }
        /// <summary>
        /// Separate from Resolution below. If Resolution is set to 2 and this property is never
        /// assigned, it still reads 0.0.
        /// </summary>
        double _actualResolution;
        [ClientName("actualResolution")]
        public double ActualResolution
        {
            get { return _actualResolution; }
            set
            {
                _actualResolution = value;
                MarkDirty("ActualResolution");
            }
        }
        /// <summary>
        /// Accepts any double, including 0, negative values and NaN. The setter stores the value as
        /// given and reports "Resolution".
        /// </summary>
        double _resolution;
        [ClientName("resolution")]
        public double Resolution
        {
            get { return _resolution; }
            set
            {
                _resolution = value;
                MarkDirty("Resolution");
            }
        }
        /// <summary>
        /// The four visible-range margins each have their own field and MarkDirty name. Setting Top
        /// to 5 reports only "VisibleRangeMarginTop" and leaves Bottom, Left and Right at their
        /// current values.
        /// </summary>
        double _visibleRangeMarginTop;
        [ClientName("visibleRangeMarginTop")]
        public double VisibleRangeMarginTop
        {
            get { return _visibleRangeMarginTop; }
            set
            {
                _visibleRangeMarginTop = value;
                MarkDirty("VisibleRangeMarginTop");
            }
        }
        double _visibleRangeMarginBottom;
        [ClientName("visibleRangeMarginBottom")]
        public double VisibleRangeMarginBottom
        {
            get { return _visibleRangeMarginBottom; }
            set
            {
                _visibleRangeMarginBottom = value;
                MarkDirty("VisibleRangeMarginBottom");
            }
        }
        double _visibleRangeMarginLeft;
        [ClientName("visibleRangeMarginLeft")]
        public double VisibleRangeMarginLeft
        {
            get { return _visibleRangeMarginLeft; }
            set
            {
                _visibleRangeMarginLeft = value;
                MarkDirty("VisibleRangeMarginLeft");
            }
        }
        double _visibleRangeMarginRight;
        [ClientName("visibleRangeMarginRight")]
        public double VisibleRangeMarginRight
        {
            get { return _visibleRangeMarginRight; }
            set
            {
                _visibleRangeMarginRight = value;
                MarkDirty("VisibleRangeMarginRight");
            }
        }
        /// <summary>
        /// A string suffix that is stored as given. An empty string and null are both accepted and
        /// stay distinct from each other.
        /// </summary>
        string _highlightedTitleSuffix;
        [ClientName("highlightedTitleSuffix")]
        public string HighlightedTitleSuffix
        {
            get { return _highlightedTitleSuffix; }
            set
            {
                _highlightedTitleSuffix = value;
                MarkDirty("HighlightedTitleSuffix");
            }
        }

        /// <summary>
        /// Brush, ActualBrush and SafeActualBrush are three independent fields. Assigning Brush
        /// here does not copy the value into either of the other two.
        /// </summary>
        string _brush;
        [ClientName("brush")]
        public string Brush
        {
            get { return _brush; }
            set
            {
                _brush = value;
                MarkDirty("Brush");
            }
        }

        /// <summary>
        /// Written only through its own setter, so it holds whatever was last assigned to
        /// ActualBrush, or null if nothing was.
        /// </summary>
        string _actualBrush;
        [ClientName("actualBrush")]
        public string ActualBrush
        {
            get { return _actualBrush; }
            set
            {
                _actualBrush = value;
                MarkDirty("ActualBrush");
            }
        }

        /// <summary>
        /// Stored apart from ActualSelectionBrush. Setting this does not change the Actual value.
        /// </summary>
        string _selectionBrush;
        [ClientName("selectionBrush")]
        public string SelectionBrush
        {
            get { return _selectionBrush; }
            set
            {
                _selectionBrush = value;
                MarkDirty("SelectionBrush");
            }
        }

        /// <summary>
        /// Stored apart from ActualFocusBrush, and each of the two reports only its own name when
        /// set.
        /// </summary>
        string _focusBrush;
        [ClientName("focusBrush")]
        public string FocusBrush
        {
            get { return _focusBrush; }
            set
            {
                _focusBrush = value;
                MarkDirty("FocusBrush");
            }
        }

        string _actualSelectionBrush;
        [ClientName("actualSelectionBrush")]
        public string ActualSelectionBrush
        {
            get { return _actualSelectionBrush; }
            set
            {
                _actualSelectionBrush = value;
                MarkDirty("ActualSelectionBrush");
            }
        }

        string _actualFocusBrush;
        [ClientName("actualFocusBrush")]
        public string ActualFocusBrush
        {
            get { return _actualFocusBrush; }
            set
            {
                _actualFocusBrush = value;
                MarkDirty("ActualFocusBrush");
            }
        }

        /// <summary>
        /// Stored and reported on its own. Whether ShouldShiftOpacityForSafeActualBrush is true or
        /// false does not change what this setter stores.
        /// </summary>
        string _safeActualBrush;
        [ClientName("safeActualBrush")]
        public string SafeActualBrush
        {
            get { return _safeActualBrush; }
            set
            {
                _safeActualBrush = value;
                MarkDirty("SafeActualBrush");
            }
        }

        /// <summary>
        /// Independent of ActualOutline and OutlineMode. Each of these three properties is set and
        /// reported separately.
        /// </summary>
        string _outline;
        [ClientName("outline")]
        public string Outline
        {
            get { return _outline; }
            set
            {
                _outline = value;
                MarkDirty("Outline");
            }
        }

        string _actualOutline;
        [ClientName("actualOutline")]
        public string ActualOutline
        {
            get { return _actualOutline; }
            set
            {
                _actualOutline = value;
                MarkDirty("ActualOutline");
            }
        }

        /// <summary>
        /// Any string is accepted. The companion LineCap property further down is likewise a
        /// free-form string.
        /// </summary>
        string _lineJoin;
        [ClientName("lineJoin")]
        public string LineJoin
        {
            get { return _lineJoin; }
            set
            {
                _lineJoin = value;
                MarkDirty("LineJoin");
            }
        }

        /// <summary>
        /// Typed as string, so the setter does not restrict it to a fixed list of display modes.
        /// </summary>
        string _highlightedValuesDisplayMode;
        [ClientName("highlightedValuesDisplayMode")]
        public string HighlightedValuesDisplayMode
        {
            get { return _highlightedValuesDisplayMode; }
            set
            {
                _highlightedValuesDisplayMode = value;
                MarkDirty("HighlightedValuesDisplayMode");
            }
        }

        /// <summary>
        /// Reads false until it is set to true, because bool fields default to false and the
        /// constructor assigns nothing.
        /// </summary>
        bool _shouldAnimateOnDataSourceSwap;
        [ClientName("shouldAnimateOnDataSourceSwap")]
        public bool ShouldAnimateOnDataSourceSwap
        {
            get { return _shouldAnimateOnDataSourceSwap; }
            set
            {
                _shouldAnimateOnDataSourceSwap = value;
                MarkDirty("ShouldAnimateOnDataSourceSwap");
            }
        }

        /// <summary>
        /// No lower or upper bound is enforced. A value of -1 or 1000 is stored and reported as
        /// "Thickness" in the same way as 2.
        /// </summary>
        double _thickness;
        [ClientName("thickness")]
        public double Thickness
        {
            get { return _thickness; }
            set
            {
                _thickness = value;
                MarkDirty("Thickness");
            }
        }

        /// <summary>
        /// Separate from Thickness. If Thickness is set to 3, this property still reads 0.0 unless
        /// it is assigned itself.
        /// </summary>
        double _actualThickness;
        [ClientName("actualThickness")]
        public double ActualThickness
        {
            get { return _actualThickness; }
            set
            {
                _actualThickness = value;
                MarkDirty("ActualThickness");
            }
        }

        /// <summary>
        /// Stored by reference, and null is accepted. If an array {5, 3} is assigned and
        /// DashArray[0] is later changed to 4, the stored data changes but MarkDirty is not called
        /// again.
        /// </summary>
        double[] _dashArray;
        [ClientName("dashArray")]
        public double[] DashArray
        {
            get { return _dashArray; }
            set
            {
                _dashArray = value;
                MarkDirty("DashArray");
            }
        }

        /// <summary>
        /// This and the next two Actual mode properties are strings with no link to one another
        /// inside this class.
        /// </summary>
        string _actualHighlightingMode;
        [ClientName("actualHighlightingMode")]
        public string ActualHighlightingMode
        {
            get { return _actualHighlightingMode; }
            set
            {
                _actualHighlightingMode = value;
                MarkDirty("ActualHighlightingMode");
            }
        }

        string _actualSelectionMode;
        [ClientName("actualSelectionMode")]
        public string ActualSelectionMode
        {
            get { return _actualSelectionMode; }
            set
            {
                _actualSelectionMode = value;
                MarkDirty("ActualSelectionMode");
            }
        }

        string _actualFocusMode;
        [ClientName("actualFocusMode")]
        public string ActualFocusMode
        {
            get { return _actualFocusMode; }
            set
            {
                _actualFocusMode = value;
                MarkDirty("ActualFocusMode");
            }
        }

        /// <summary>
        /// The four fade-opacity properties are all separate doubles with no clamping. Assigning
        /// 1.5 or -0.2 stores exactly that value.
        /// </summary>
        double _actualHighlightedValuesFadeOpacity;
        [ClientName("actualHighlightedValuesFadeOpacity")]
        public double ActualHighlightedValuesFadeOpacity
        {
            get { return _actualHighlightedValuesFadeOpacity; }
            set
            {
                _actualHighlightedValuesFadeOpacity = value;
                MarkDirty("ActualHighlightedValuesFadeOpacity");
            }
        }

        /// <summary>
        /// Separate from ActualHighlightedValuesFadeOpacity. Setting it does not update the Actual
        /// value.
        /// </summary>
        double _highlightedValuesFadeOpacity;
        [ClientName("highlightedValuesFadeOpacity")]
        public double HighlightedValuesFadeOpacity
        {
            get { return _highlightedValuesFadeOpacity; }
            set
            {
                _highlightedValuesFadeOpacity = value;
                MarkDirty("HighlightedValuesFadeOpacity");
            }
        }

        /// <summary>
        /// Stored apart from HighlightingFadeOpacity, and it reads 0.0 until it is assigned
        /// directly.
        /// </summary>
        double _actualHighlightingFadeOpacity;
        [ClientName("actualHighlightingFadeOpacity")]
        public double ActualHighlightingFadeOpacity
        {
            get { return _actualHighlightingFadeOpacity; }
            set
            {
                _actualHighlightingFadeOpacity = value;
                MarkDirty("ActualHighlightingFadeOpacity");
            }
        }

        double _highlightingFadeOpacity;
        [ClientName("highlightingFadeOpacity")]
        public double HighlightingFadeOpacity
        {
            get { return _highlightingFadeOpacity; }
            set
            {
                _highlightingFadeOpacity = value;
                MarkDirty("HighlightingFadeOpacity");
            }
        }

        /// <summary>
        /// Like every bool in this class, it defaults to false and is set only through this setter.
        /// </summary>
        bool _isActualLegendFinancial;
        [ClientName("isActualLegendFinancial")]
        public bool IsActualLegendFinancial
        {
            get { return _isActualLegendFinancial; }
            set
            {
                _isActualLegendFinancial = value;
                MarkDirty("IsActualLegendFinancial");
            }
        }

        /// <summary>
        /// A stored flag only. Nothing in this class reads it back to change how other properties
        /// behave.
        /// </summary>
        bool _isComponentHighlightingModeIgnored;
        [ClientName("isComponentHighlightingModeIgnored")]
        public bool IsComponentHighlightingModeIgnored
        {
            get { return _isComponentHighlightingModeIgnored; }
            set
            {
                _isComponentHighlightingModeIgnored = value;
                MarkDirty("IsComponentHighlightingModeIgnored");
            }
        }

        /// <summary>
        /// A stored flag that does not affect HighlightingFadeOpacity or any other field here.
        /// </summary>
        bool _isHighlightingEnabled;
        [ClientName("isHighlightingEnabled")]
        public bool IsHighlightingEnabled
        {
            get { return _isHighlightingEnabled; }
            set
            {
                _isHighlightingEnabled = value;
                MarkDirty("IsHighlightingEnabled");
            }
        }

        /// <summary>
        /// Setting this flag does not alter SafeActualBrush, whose value is stored separately.
        /// </summary>
        bool _shouldShiftOpacityForSafeActualBrush;
        [ClientName("shouldShiftOpacityForSafeActualBrush")]
        public bool ShouldShiftOpacityForSafeActualBrush
        {
            get { return _shouldShiftOpacityForSafeActualBrush; }
            set
            {
                _shouldShiftOpacityForSafeActualBrush = value;
                MarkDirty("ShouldShiftOpacityForSafeActualBrush");
            }
        }

        bool _shouldRemoveHighlightedDataOnLayerHidden;
        [ClientName("shouldRemoveHighlightedDataOnLayerHidden")]
        public bool ShouldRemoveHighlightedDataOnLayerHidden
        {
            get { return _shouldRemoveHighlightedDataOnLayerHidden; }
            set
            {
                _shouldRemoveHighlightedDataOnLayerHidden = value;
                MarkDirty("ShouldRemoveHighlightedDataOnLayerHidden");
            }
        }

        /// <summary>
        /// Reads false until set. The setter reports "ShouldHideAutoCallouts" even when false is
        /// assigned over an existing false.
        /// </summary>
        bool _shouldHideAutoCallouts;
        [ClientName("shouldHideAutoCallouts")]
        public bool ShouldHideAutoCallouts
        {
            get { return _shouldHideAutoCallouts; }
            set
            {
                _shouldHideAutoCallouts = value;
                MarkDirty("ShouldHideAutoCallouts");
            }
        }

        /// <summary>
        /// The shadow settings that follow are kept in separate fields from this flag. Setting the
        /// offsets or blur while this reads false still stores them and reports their names.
        /// </summary>
        bool _isDropShadowEnabled;
        [ClientName("isDropShadowEnabled")]
        public bool IsDropShadowEnabled
        {
            get { return _isDropShadowEnabled; }
            set
            {
                _isDropShadowEnabled = value;
                MarkDirty("IsDropShadowEnabled");
            }
        }

        /// <summary>
        /// No range check is made. A negative blur is stored as given.
        /// </summary>
        double _shadowBlur;
        [ClientName("shadowBlur")]
        public double ShadowBlur
        {
            get { return _shadowBlur; }
            set
            {
                _shadowBlur = value;
                MarkDirty("ShadowBlur");
            }
        }

        /// <summary>
        /// A string color stored as given. Any text, null or an empty string is accepted.
        /// </summary>
        string _shadowColor;
        [ClientName("shadowColor")]
        public string ShadowColor
        {
            get { return _shadowColor; }
            set
            {
                _shadowColor = value;
                MarkDirty("ShadowColor");
            }
        }

        bool _useSingleShadow;
        [ClientName("useSingleShadow")]
        public bool UseSingleShadow
        {
            get { return _useSingleShadow; }
            set
            {
                _useSingleShadow = value;
                MarkDirty("UseSingleShadow");
            }
        }

        /// <summary>
        /// The X and Y offsets are separate fields. Setting X to 4 leaves Y at its current value,
        /// which is 0.0 if it was never assigned.
        /// </summary>
        double _shadowOffsetX;
        [ClientName("shadowOffsetX")]
        public double ShadowOffsetX
        {
            get { return _shadowOffsetX; }
            set
            {
                _shadowOffsetX = value;
                MarkDirty("ShadowOffsetX");
            }
        }

        double _shadowOffsetY;
        [ClientName("shadowOffsetY")]
        public double ShadowOffsetY
        {
            get { return _shadowOffsetY; }
            set
            {
                _shadowOffsetY = value;
                MarkDirty("ShadowOffsetY");
            }
        }

        /// <summary>
        /// Separate from ActualAreaFillOpacity below, and it has no clamping, so values outside 0
        /// to 1 are stored unchanged.
        /// </summary>
        double _areaFillOpacity;
        [ClientName("areaFillOpacity")]
        public double AreaFillOpacity
        {
            get { return _areaFillOpacity; }
            set
            {
                _areaFillOpacity = value;
                MarkDirty("AreaFillOpacity");
            }
        }

        /// <summary>
        /// Written only by its own setter. Changing AreaFillOpacity does not update it.
        /// </summary>
        double _actualAreaFillOpacity;
        [ClientName("actualAreaFillOpacity")]
        public double ActualAreaFillOpacity
        {
            get { return _actualAreaFillOpacity; }
            set
            {
                _actualAreaFillOpacity = value;
                MarkDirty("ActualAreaFillOpacity");
            }
        }

        /// <summary>
        /// Independent of ActualMarkerFillOpacity and AreaFillOpacity. Each of them has its own
        /// field and MarkDirty name.
        /// </summary>
        double _markerFillOpacity;
        [ClientName("markerFillOpacity")]
        public double MarkerFillOpacity
        {
            get { return _markerFillOpacity; }
            set
            {
                _markerFillOpacity = value;
                MarkDirty("MarkerFillOpacity");
            }
        }

        double _actualMarkerFillOpacity;
        [ClientName("actualMarkerFillOpacity")]
        public double ActualMarkerFillOpacity
        {
            get { return _actualMarkerFillOpacity; }
            set
            {
                _actualMarkerFillOpacity = value;
                MarkDirty("ActualMarkerFillOpacity");
            }
        }

        /// <summary>
        /// This flag and ShowDefaultTooltip below are two separate booleans. Setting one does not
        /// change the other.
        /// </summary>
        bool _isDefaultToolTipSelected;
        [ClientName("isDefaultToolTipSelected")]
        public bool IsDefaultToolTipSelected
        {
            get { return _isDefaultToolTipSelected; }
            set
            {
                _isDefaultToolTipSelected = value;
                MarkDirty("IsDefaultToolTipSelected");
            }
        }

        bool _showDefaultTooltip;
        [ClientName("showDefaultTooltip")]
        public bool ShowDefaultTooltip
        {
            get { return _showDefaultTooltip; }
            set
            {
                _showDefaultTooltip = value;
                MarkDirty("ShowDefaultTooltip");
            }
        }

        /// <summary>
        /// Typed as string and stored exactly as given, with no check.
        /// </summary>
        string _visibleRangeMode;
        [ClientName("visibleRangeMode")]
        public string VisibleRangeMode
        {
            get { return _visibleRangeMode; }
            set
            {
                _visibleRangeMode = value;
                MarkDirty("VisibleRangeMode");
            }
        }

        string _outlineMode;
        [ClientName("outlineMode")]
        public string OutlineMode
        {
            get { return _outlineMode; }
            set
            {
                _outlineMode = value;
                MarkDirty("OutlineMode");
            }
        }

        /// <summary>
        /// TransitionDuration, TransitionInDuration and TransitionOutDuration are three separate
        /// ints. Setting TransitionDuration to 300 leaves these two at 0 unless each one is
        /// assigned.
        /// </summary>
        int _transitionInDuration;
        [ClientName("transitionInDuration")]
        public int TransitionInDuration
        {
            get { return _transitionInDuration; }
            set
            {
                _transitionInDuration = value;
                MarkDirty("TransitionInDuration");
            }
        }

        /// <summary>
        /// Like the other durations, it accepts any int, including negative values, and stores it
        /// unchanged.
        /// </summary>
        int _transitionOutDuration;
        [ClientName("transitionOutDuration")]
        public int TransitionOutDuration
        {
            get { return _transitionOutDuration; }
            set
            {
                _transitionOutDuration = value;
                MarkDirty("TransitionOutDuration");
            }
        }

        /// <summary>
        /// A free-form string. The matching Out speed type below is a separate field.
        /// </summary>
        string _transitionInSpeedType;
        [ClientName("transitionInSpeedType")]
        public string TransitionInSpeedType
        {
            get { return _transitionInSpeedType; }
            set
            {
                _transitionInSpeedType = value;
                MarkDirty("TransitionInSpeedType");
            }
        }

        string _transitionOutSpeedType;
        [ClientName("transitionOutSpeedType")]
        public string TransitionOutSpeedType
        {
            get { return _transitionOutSpeedType; }
            set
            {
                _transitionOutSpeedType = value;
                MarkDirty("TransitionOutSpeedType");
            }
        }

        string _lineCap;
        [ClientName("lineCap")]
        public string LineCap
        {
            get { return _lineCap; }
            set
            {
                _lineCap = value;
                MarkDirty("LineCap");
            }
        }

        /// <summary>
        /// Defaults to false until it is assigned.
        /// </summary>
        bool _mouseOverEnabled;
        [ClientName("mouseOverEnabled")]
        public bool MouseOverEnabled
        {
            get { return _mouseOverEnabled; }
            set
            {
                _mouseOverEnabled = value;
                MarkDirty("MouseOverEnabled");
            }
        }

        /// <summary>
        /// A reference string stored as given, and nothing here resolves it. ExpectFunctions below
        /// is a separate flag that is set on its own.
        /// </summary>
        string _coercionMethodsRef;
        [ClientName("coercionMethodsRef")]
        public string CoercionMethodsRef
        {
            get { return _coercionMethodsRef; }
            set
            {
                _coercionMethodsRef = value;
                MarkDirty("CoercionMethodsRef");
            }
        }

        bool _expectFunctions;
        [ClientName("expectFunctions")]
        public bool ExpectFunctions
        {
            get { return _expectFunctions; }
            set
            {
                _expectFunctions = value;
                MarkDirty("ExpectFunctions");
            }
        }

        /// <summary>
        /// Separate from ActualHitTestMode. Each of the two is stored and reported only through its
        /// own setter.
        /// </summary>
        string _hitTestMode;
        [ClientName("hitTestMode")]
        public string HitTestMode
        {
            get { return _hitTestMode; }
            set
            {
                _hitTestMode = value;
                MarkDirty("HitTestMode");
            }
        }

        string _actualHitTestMode;
        [ClientName("actualHitTestMode")]
        public string ActualHitTestMode
        {
            get { return _actualHitTestMode; }
            set
            {
                _actualHitTestMode = value;
                MarkDirty("ActualHitTestMode");
            }
        }

        /// <summary>
        /// A stored double that is not computed from anything in this class. Setting FinalValue to
        /// 120 leaves PercentChange at 0.0 until PercentChange is assigned itself.
        /// </summary>
        double _finalValue;
        [ClientName("finalValue")]
        public double FinalValue
        {
            get { return _finalValue; }
            set
            {
                _finalValue = value;
                MarkDirty("FinalValue");
            }
        }

        /// <summary>
        /// Stored exactly as given, so nothing here relates it to FinalValue.
        /// </summary>
        double _percentChange;
        [ClientName("percentChange")]
        public double PercentChange
        {
            get { return _percentChange; }
            set
            {
                _percentChange = value;
                MarkDirty("PercentChange");
            }
        }


        /// <summary>
        /// An array of nested layer descriptions held by reference. Replacing a single element
        /// inside the existing array does not call MarkDirty. Only assigning a new array reports
        /// "Layers".
        /// </summary>
        SeriesLayerDescription[] _layers;
        [ClientName("layers")]
        public SeriesLayerDescription[] Layers
        {
            get { return _layers; }
            set
            {
                _layers = value;
                MarkDirty("Layers");
            }
        }

        /// <summary>
        /// Independent of Layers. Assigning Layers does not fill this array, which reads null until
        /// it is set itself.
        /// </summary>
        SeriesLayerDescription[] _actualLayers;
        [ClientName("actualLayers")]
        public SeriesLayerDescription[] ActualLayers
        {
            get { return _actualLayers; }
            set
            {
                _actualLayers = value;
                MarkDirty("ActualLayers");
            }
        }

        /// <summary>
        /// A double with no clamping, so 0, negative values and values above 1 are all stored as
        /// given.
        /// </summary>
        double _opacity;
        [ClientName("opacity")]
        public double Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }

        /// <summary>
        /// A string rather than a bool or enumeration, so any text is accepted and stored.
        /// </summary>
        string _visibility;
        [ClientName("visibility")]
        public string Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                MarkDirty("Visibility");
            }
        }

        /// <summary>
        /// The backing field name has no Ref suffix, but the property name, the ClientName value
        /// and the MarkDirty string all include it. The property carries NativeProperty, as
        /// RenderRequestedRef does below.
        /// </summary>
        string _transitionOutCompleted;
        [ClientName("transitionOutCompletedRef")]
        [NativeProperty]
        public string TransitionOutCompletedRef
        {
            get { return _transitionOutCompleted; }
            set
            {
                _transitionOutCompleted = value;
                MarkDirty("TransitionOutCompletedRef");
            }
        }

        /// <summary>
        /// This property follows the same pattern as TransitionOutCompletedRef. The field name has
        /// no Ref suffix, and MarkDirty is called with the full property name "RenderRequestedRef".
        /// </summary>
        string _renderRequested;
        [ClientName("renderRequestedRef")]
        [NativeProperty]
        public string RenderRequestedRef
        {
            get { return _renderRequested; }
            set
            {
                _renderRequested = value;
                MarkDirty("RenderRequestedRef");
            }
        }

        /// <summary>
        /// A reference string, stored as given and not resolved here.
        /// </summary>
        string _tooltipTemplateRef;
        [ClientName("tooltipTemplateRef")]
        public string TooltipTemplateRef
        {
            get { return _tooltipTemplateRef; }
            set
            {
                _tooltipTemplateRef = value;
                MarkDirty("TooltipTemplateRef");
            }
        }

        /// <summary>
        /// Has no ClientName attribute, unlike every other settable property in this class. The
        /// setter still follows the same pattern of storing the value and calling MarkDirty with
        /// "Title".
        /// </summary>
        string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }
    }
}
