/*
 * Holds the settings of a stacked fragment series as a flat set of properties. Each property is
 * backed by a private field, and each setter stores the value and then calls the inherited
 * MarkDirty with the property's C# name. No getter computes anything, and no setter validates,
 * compares or converts. Any value is stored and reported, including null, zero, negatives or a
 * repeat of the current value. Requested settings and their Actual counterparts are independent
 * fields, and nothing here copies one into the other. The ClientName attribute on each property
 * carries the camelCase name used for that property outside C#.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
namespace Infragistics.Controls.Description {

	/// <summary>
	/// Derives from Description and adds nothing beyond the Type string and the properties.
	/// MarkDirty is called unqualified and is not declared here, so every change notification goes
	/// through a member inherited from Description or one of its ancestors.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class StackedFragmentSeriesDescription : Description {

		/// <summary>
		/// Returns the same constant on every call. It has no backing field and no setter, so it
		/// never calls MarkDirty. Because it is virtual, a subclass can report a different string.
		/// </summary>
		public virtual string Type { get { return "StackedFragmentSeries"; } }

		/// <summary>
		/// Does nothing itself. Every field keeps its initializer: string, object and array fields
		/// start null, numeric fields 0 and bool fields false. No MarkDirty call happens until a
		/// setter runs.
		/// </summary>
		public StackedFragmentSeriesDescription() {

		}

		/// <summary>
		/// A string, so only a name or key is kept here and never the data itself. It stays null
		/// until assigned.
		/// </summary>
		private string _dataSourceRef = null;
		[ClientName("dataSourceRef")]
		public string DataSourceRef {
			get {
				return _dataSourceRef;
			}
			// Every property below follows this setter pattern. The value is stored first and
			// MarkDirty is called second, so anything that reads the getter during MarkDirty
			// already sees the new value. There is no equality check, so assigning null twice
			// marks the property dirty twice.
			set {
				_dataSourceRef = value;
				// The literal passed is the C# property name "DataSourceRef", not the ClientName
				// "dataSourceRef". Renaming the property means editing this string by hand,
				// because the compiler does not tie the two together.
				MarkDirty("DataSourceRef");
			}
		}

		/// <summary>
		/// Kept apart from DataSourceRef. Setting one leaves the other unchanged, and each reports
		/// its own name to MarkDirty.
		/// </summary>
		private string _highlightedDataSourceRef = null;
		[ClientName("highlightedDataSourceRef")]
		public string HighlightedDataSourceRef {
			get {
				return _highlightedDataSourceRef;
			}
			set {
				_highlightedDataSourceRef = value;
				MarkDirty("HighlightedDataSourceRef");
			}
		}

		/// <summary>
		/// Brush and ActualBrush (next) are separate fields. Assigning Brush does not touch
		/// ActualBrush. A reader after the effective value reads ActualBrush, which stays null
		/// until something assigns it.
		/// </summary>
		private string _brush = null;
		[ClientName("brush")]
		public string Brush {
			get {
				return _brush;
			}
			set {
				_brush = value;
				MarkDirty("Brush");
			}
		}

		private string _actualBrush = null;
		[ClientName("actualBrush")]
		public string ActualBrush {
			get {
				return _actualBrush;
			}
			set {
				_actualBrush = value;
				MarkDirty("ActualBrush");
			}
		}

		/// <summary>
		/// The setter stores the array reference it is given, not a copy. Changing elements of that
		/// array afterwards changes what the getter returns, but it never calls MarkDirty. To
		/// report such a change, assign the array again. Null and empty arrays are stored as given.
		/// </summary>
		private double[] _dashArray = null;
		[ClientName("dashArray")]
		public double[] DashArray {
			get {
				return _dashArray;
			}
			set {
				_dashArray = value;
				MarkDirty("DashArray");
			}
		}

		/// <summary>
		/// Defaults to false, as does ActualIsDropShadowEnabled below. Turning shadows on here does
		/// not flip the Actual flag.
		/// </summary>
		private bool _isDropShadowEnabled = false;
		[ClientName("isDropShadowEnabled")]
		public bool IsDropShadowEnabled {
			get {
				return _isDropShadowEnabled;
			}
			set {
				_isDropShadowEnabled = value;
				MarkDirty("IsDropShadowEnabled");
			}
		}

		private bool _actualIsDropShadowEnabled = false;
		[ClientName("actualIsDropShadowEnabled")]
		public bool ActualIsDropShadowEnabled {
			get {
				return _actualIsDropShadowEnabled;
			}
			set {
				_actualIsDropShadowEnabled = value;
				MarkDirty("ActualIsDropShadowEnabled");
			}
		}

		/// <summary>
		/// No range check, so a negative blur such as -3 is stored and reported like any other
		/// value. The default is 0.
		/// </summary>
		private double _shadowBlur = 0;
		[ClientName("shadowBlur")]
		public double ShadowBlur {
			get {
				return _shadowBlur;
			}
			set {
				_shadowBlur = value;
				MarkDirty("ShadowBlur");
			}
		}

		private double _actualShadowBlur = 0;
		[ClientName("actualShadowBlur")]
		public double ActualShadowBlur {
			get {
				return _actualShadowBlur;
			}
			set {
				_actualShadowBlur = value;
				MarkDirty("ActualShadowBlur");
			}
		}

		private string _shadowColor = null;
		[ClientName("shadowColor")]
		public string ShadowColor {
			get {
				return _shadowColor;
			}
			set {
				_shadowColor = value;
				MarkDirty("ShadowColor");
			}
		}

		private string _actualShadowColor = null;
		[ClientName("actualShadowColor")]
		public string ActualShadowColor {
			get {
				return _actualShadowColor;
			}
			set {
				_actualShadowColor = value;
				MarkDirty("ActualShadowColor");
			}
		}

		/// <summary>
		/// A plain flag with a false default. Its Actual counterpart below must be set on its own.
		/// </summary>
		private bool _useSingleShadow = false;
		[ClientName("useSingleShadow")]
		public bool UseSingleShadow {
			get {
				return _useSingleShadow;
			}
			set {
				_useSingleShadow = value;
				MarkDirty("UseSingleShadow");
			}
		}

		private bool _actualUseSingleShadow = false;
		[ClientName("actualUseSingleShadow")]
		public bool ActualUseSingleShadow {
			get {
				return _actualUseSingleShadow;
			}
			set {
				_actualUseSingleShadow = value;
				MarkDirty("ActualUseSingleShadow");
			}
		}

		/// <summary>
		/// ShadowOffsetX and ShadowOffsetY are separate properties. Moving a shadow on both axes
		/// means two assignments and two MarkDirty calls, one per name, in the order the setters
		/// run.
		/// </summary>
		private double _shadowOffsetX = 0;
		[ClientName("shadowOffsetX")]
		public double ShadowOffsetX {
			get {
				return _shadowOffsetX;
			}
			set {
				_shadowOffsetX = value;
				MarkDirty("ShadowOffsetX");
			}
		}

		private double _actualShadowOffsetX = 0;
		[ClientName("actualShadowOffsetX")]
		public double ActualShadowOffsetX {
			get {
				return _actualShadowOffsetX;
			}
			set {
				_actualShadowOffsetX = value;
				MarkDirty("ActualShadowOffsetX");
			}
		}

		private double _shadowOffsetY = 0;
		[ClientName("shadowOffsetY")]
		public double ShadowOffsetY {
			get {
				return _shadowOffsetY;
			}
			set {
				_shadowOffsetY = value;
				MarkDirty("ShadowOffsetY");
			}
		}

		private double _actualShadowOffsetY = 0;
		[ClientName("actualShadowOffsetY")]
		public double ActualShadowOffsetY {
			get {
				return _actualShadowOffsetY;
			}
			set {
				_actualShadowOffsetY = value;
				MarkDirty("ActualShadowOffsetY");
			}
		}

		/// <summary>
		/// Accepts any string, including empty, with no check against a fixed set of cap names.
		/// </summary>
		private string _lineCap = null;
		[ClientName("lineCap")]
		public string LineCap {
			get {
				return _lineCap;
			}
			set {
				_lineCap = value;
				MarkDirty("LineCap");
			}
		}

		private string _actualLineCap = null;
		[ClientName("actualLineCap")]
		public string ActualLineCap {
			get {
				return _actualLineCap;
			}
			set {
				_actualLineCap = value;
				MarkDirty("ActualLineCap");
			}
		}

		/// <summary>
		/// The template references here and below are strings like DataSourceRef, so only a name is
		/// stored and nothing is resolved on assignment.
		/// </summary>
		private string _legendItemBadgeTemplateRef = null;
		[ClientName("legendItemBadgeTemplateRef")]
		public string LegendItemBadgeTemplateRef {
			get {
				return _legendItemBadgeTemplateRef;
			}
			set {
				_legendItemBadgeTemplateRef = value;
				MarkDirty("LegendItemBadgeTemplateRef");
			}
		}

		private string _actualLegendItemBadgeTemplateRef = null;
		[ClientName("actualLegendItemBadgeTemplateRef")]
		public string ActualLegendItemBadgeTemplateRef {
			get {
				return _actualLegendItemBadgeTemplateRef;
			}
			set {
				_actualLegendItemBadgeTemplateRef = value;
				MarkDirty("ActualLegendItemBadgeTemplateRef");
			}
		}

		private string _legendItemTemplateRef = null;
		[ClientName("legendItemTemplateRef")]
		public string LegendItemTemplateRef {
			get {
				return _legendItemTemplateRef;
			}
			set {
				_legendItemTemplateRef = value;
				MarkDirty("LegendItemTemplateRef");
			}
		}

		private string _actualLegendItemTemplateRef = null;
		[ClientName("actualLegendItemTemplateRef")]
		public string ActualLegendItemTemplateRef {
			get {
				return _actualLegendItemTemplateRef;
			}
			set {
				_actualLegendItemTemplateRef = value;
				MarkDirty("ActualLegendItemTemplateRef");
			}
		}

		private string _legendItemVisibility = null;
		[ClientName("legendItemVisibility")]
		public string LegendItemVisibility {
			get {
				return _legendItemVisibility;
			}
			set {
				_legendItemVisibility = value;
				MarkDirty("LegendItemVisibility");
			}
		}

		private string _actualLegendItemVisibility = null;
		[ClientName("actualLegendItemVisibility")]
		public string ActualLegendItemVisibility {
			get {
				return _actualLegendItemVisibility;
			}
			set {
				_actualLegendItemVisibility = value;
				MarkDirty("ActualLegendItemVisibility");
			}
		}

		/// <summary>
		/// Declared before LegendItemBadgeMode and before both Actual badge properties. Each of the
		/// four is independent, so the declaration order has no effect on what the setters do.
		/// </summary>
		private string _legendItemBadgeShape = null;
		[ClientName("legendItemBadgeShape")]
		public string LegendItemBadgeShape {
			get {
				return _legendItemBadgeShape;
			}
			set {
				_legendItemBadgeShape = value;
				MarkDirty("LegendItemBadgeShape");
			}
		}

		private string _legendItemBadgeMode = null;
		[ClientName("legendItemBadgeMode")]
		public string LegendItemBadgeMode {
			get {
				return _legendItemBadgeMode;
			}
			set {
				_legendItemBadgeMode = value;
				MarkDirty("LegendItemBadgeMode");
			}
		}

		private string _actualLegendItemBadgeShape = null;
		[ClientName("actualLegendItemBadgeShape")]
		public string ActualLegendItemBadgeShape {
			get {
				return _actualLegendItemBadgeShape;
			}
			set {
				_actualLegendItemBadgeShape = value;
				MarkDirty("ActualLegendItemBadgeShape");
			}
		}

		private string _actualLegendItemBadgeMode = null;
		[ClientName("actualLegendItemBadgeMode")]
		public string ActualLegendItemBadgeMode {
			get {
				return _actualLegendItemBadgeMode;
			}
			set {
				_actualLegendItemBadgeMode = value;
				MarkDirty("ActualLegendItemBadgeMode");
			}
		}

		/// <summary>
		/// MarkerBrush and ActualMarkerBrush follow the same requested/Actual split as Brush.
		/// Setting one never updates the other.
		/// </summary>
		private string _markerBrush = null;
		[ClientName("markerBrush")]
		public string MarkerBrush {
			get {
				return _markerBrush;
			}
			set {
				_markerBrush = value;
				MarkDirty("MarkerBrush");
			}
		}

		private string _actualMarkerBrush = null;
		[ClientName("actualMarkerBrush")]
		public string ActualMarkerBrush {
			get {
				return _actualMarkerBrush;
			}
			set {
				_actualMarkerBrush = value;
				MarkDirty("ActualMarkerBrush");
			}
		}

		private string _markerOutline = null;
		[ClientName("markerOutline")]
		public string MarkerOutline {
			get {
				return _markerOutline;
			}
			set {
				_markerOutline = value;
				MarkDirty("MarkerOutline");
			}
		}

		private string _actualMarkerOutline = null;
		[ClientName("actualMarkerOutline")]
		public string ActualMarkerOutline {
			get {
				return _actualMarkerOutline;
			}
			set {
				_actualMarkerOutline = value;
				MarkDirty("ActualMarkerOutline");
			}
		}

		private string _markerTemplateRef = null;
		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef {
			get {
				return _markerTemplateRef;
			}
			set {
				_markerTemplateRef = value;
				MarkDirty("MarkerTemplateRef");
			}
		}

		private string _actualMarkerTemplateRef = null;
		[ClientName("actualMarkerTemplateRef")]
		public string ActualMarkerTemplateRef {
			get {
				return _actualMarkerTemplateRef;
			}
			set {
				_actualMarkerTemplateRef = value;
				MarkDirty("ActualMarkerTemplateRef");
			}
		}

		/// <summary>
		/// Stored as free text. The marker type strings are not checked against any list here, so a
		/// misspelt value is accepted and passed to MarkDirty the same way as a valid one.
		/// </summary>
		private string _markerType = null;
		[ClientName("markerType")]
		public string MarkerType {
			get {
				return _markerType;
			}
			set {
				_markerType = value;
				MarkDirty("MarkerType");
			}
		}

		private string _actualMarkerType = null;
		[ClientName("actualMarkerType")]
		public string ActualMarkerType {
			get {
				return _actualMarkerType;
			}
			set {
				_actualMarkerType = value;
				MarkDirty("ActualMarkerType");
			}
		}

		private string _markerFillMode = null;
		[ClientName("markerFillMode")]
		public string MarkerFillMode {
			get {
				return _markerFillMode;
			}
			set {
				_markerFillMode = value;
				MarkDirty("MarkerFillMode");
			}
		}

		private string _actualMarkerFillMode = null;
		[ClientName("actualMarkerFillMode")]
		public string ActualMarkerFillMode {
			get {
				return _actualMarkerFillMode;
			}
			set {
				_actualMarkerFillMode = value;
				MarkDirty("ActualMarkerFillMode");
			}
		}

		private string _markerOutlineMode = null;
		[ClientName("markerOutlineMode")]
		public string MarkerOutlineMode {
			get {
				return _markerOutlineMode;
			}
			set {
				_markerOutlineMode = value;
				MarkDirty("MarkerOutlineMode");
			}
		}

		private string _actualMarkerOutlineMode = null;
		[ClientName("actualMarkerOutlineMode")]
		public string ActualMarkerOutlineMode {
			get {
				return _actualMarkerOutlineMode;
			}
			set {
				_actualMarkerOutlineMode = value;
				MarkDirty("ActualMarkerOutlineMode");
			}
		}

		/// <summary>
		/// No uniqueness check, so two descriptions can carry the same Name. Null is allowed and is
		/// the default.
		/// </summary>
		private string _name = null;
		[ClientName("name")]
		public string Name {
			get {
				return _name;
			}
			set {
				_name = value;
				MarkDirty("Name");
			}
		}

		/// <summary>
		/// Defaults to 0 like every double here, and nothing clamps it. For example, 1.5 or -0.2
		/// are stored exactly as given.
		/// </summary>
		private double _opacity = 0;
		[ClientName("opacity")]
		public double Opacity {
			get {
				return _opacity;
			}
			set {
				_opacity = value;
				MarkDirty("Opacity");
			}
		}

		private double _actualOpacity = 0;
		[ClientName("actualOpacity")]
		public double ActualOpacity {
			get {
				return _actualOpacity;
			}
			set {
				_actualOpacity = value;
				MarkDirty("ActualOpacity");
			}
		}

		private string _outline = null;
		[ClientName("outline")]
		public string Outline {
			get {
				return _outline;
			}
			set {
				_outline = value;
				MarkDirty("Outline");
			}
		}

		private string _actualOutline = null;
		[ClientName("actualOutline")]
		public string ActualOutline {
			get {
				return _actualOutline;
			}
			set {
				_actualOutline = value;
				MarkDirty("ActualOutline");
			}
		}

		/// <summary>
		/// AreaFillOpacity and MarkerFillOpacity (below) are separate from Opacity. Setting Opacity
		/// leaves both at whatever they held, 0 if never set.
		/// </summary>
		private double _areaFillOpacity = 0;
		[ClientName("areaFillOpacity")]
		public double AreaFillOpacity {
			get {
				return _areaFillOpacity;
			}
			set {
				_areaFillOpacity = value;
				MarkDirty("AreaFillOpacity");
			}
		}

		private double _actualAreaFillOpacity = 0;
		[ClientName("actualAreaFillOpacity")]
		public double ActualAreaFillOpacity {
			get {
				return _actualAreaFillOpacity;
			}
			set {
				_actualAreaFillOpacity = value;
				MarkDirty("ActualAreaFillOpacity");
			}
		}

		private double _markerFillOpacity = 0;
		[ClientName("markerFillOpacity")]
		public double MarkerFillOpacity {
			get {
				return _markerFillOpacity;
			}
			set {
				_markerFillOpacity = value;
				MarkDirty("MarkerFillOpacity");
			}
		}

		private double _actualMarkerFillOpacity = 0;
		[ClientName("actualMarkerFillOpacity")]
		public double ActualMarkerFillOpacity {
			get {
				return _actualMarkerFillOpacity;
			}
			set {
				_actualMarkerFillOpacity = value;
				MarkDirty("ActualMarkerFillOpacity");
			}
		}

		private string _outlineMode = null;
		[ClientName("outlineMode")]
		public string OutlineMode {
			get {
				return _outlineMode;
			}
			set {
				_outlineMode = value;
				MarkDirty("OutlineMode");
			}
		}

		private string _actualOutlineMode = null;
		[ClientName("actualOutlineMode")]
		public string ActualOutlineMode {
			get {
				return _actualOutlineMode;
			}
			set {
				_actualOutlineMode = value;
				MarkDirty("ActualOutlineMode");
			}
		}

		/// <summary>
		/// Like the other opacities, it has no range check and a 0 default. The Actual value below
		/// is not derived from it.
		/// </summary>
		private double _highlightingFadeOpacity = 0;
		[ClientName("highlightingFadeOpacity")]
		public double HighlightingFadeOpacity {
			get {
				return _highlightingFadeOpacity;
			}
			set {
				_highlightingFadeOpacity = value;
				MarkDirty("HighlightingFadeOpacity");
			}
		}

		private double _actualHighlightingFadeOpacity = 0;
		[ClientName("actualHighlightingFadeOpacity")]
		public double ActualHighlightingFadeOpacity {
			get {
				return _actualHighlightingFadeOpacity;
			}
			set {
				_actualHighlightingFadeOpacity = value;
				MarkDirty("ActualHighlightingFadeOpacity");
			}
		}

		/// <summary>
		/// Only the Actual form of the highlighted values display mode exists in this class. There
		/// is no requested counterpart to set.
		/// </summary>
		private string _actualHighlightedValuesDisplayMode = null;
		[ClientName("actualHighlightedValuesDisplayMode")]
		public string ActualHighlightedValuesDisplayMode {
			get {
				return _actualHighlightedValuesDisplayMode;
			}
			set {
				_actualHighlightedValuesDisplayMode = value;
				MarkDirty("ActualHighlightedValuesDisplayMode");
			}
		}

		/// <summary>
		/// RadiusX and RadiusY are independent. Setting one leaves the other at its previous value,
		/// 0 if never set.
		/// </summary>
		private double _radiusX = 0;
		[ClientName("radiusX")]
		public double RadiusX {
			get {
				return _radiusX;
			}
			set {
				_radiusX = value;
				MarkDirty("RadiusX");
			}
		}

		private double _actualRadiusX = 0;
		[ClientName("actualRadiusX")]
		public double ActualRadiusX {
			get {
				return _actualRadiusX;
			}
			set {
				_actualRadiusX = value;
				MarkDirty("ActualRadiusX");
			}
		}

		/// <summary>
		/// The Actual flag is declared before its requested counterpart, the reverse of the usual
		/// order here. The two fields are still independent and both start false.
		/// </summary>
		private bool _actualIsSplineShapePartOfRange = false;
		[ClientName("actualIsSplineShapePartOfRange")]
		public bool ActualIsSplineShapePartOfRange {
			get {
				return _actualIsSplineShapePartOfRange;
			}
			set {
				_actualIsSplineShapePartOfRange = value;
				MarkDirty("ActualIsSplineShapePartOfRange");
			}
		}

		private bool _isSplineShapePartOfRange = false;
		[ClientName("isSplineShapePartOfRange")]
		public bool IsSplineShapePartOfRange {
			get {
				return _isSplineShapePartOfRange;
			}
			set {
				_isSplineShapePartOfRange = value;
				MarkDirty("IsSplineShapePartOfRange");
			}
		}

		private double _radiusY = 0;
		[ClientName("radiusY")]
		public double RadiusY {
			get {
				return _radiusY;
			}
			set {
				_radiusY = value;
				MarkDirty("RadiusY");
			}
		}

		private double _actualRadiusY = 0;
		[ClientName("actualRadiusY")]
		public double ActualRadiusY {
			get {
				return _actualRadiusY;
			}
			set {
				_actualRadiusY = value;
				MarkDirty("ActualRadiusY");
			}
		}

		/// <summary>
		/// No minimum is enforced, so 0 and negative thicknesses are stored. The same holds for
		/// MarkerThickness below.
		/// </summary>
		private double _thickness = 0;
		[ClientName("thickness")]
		public double Thickness {
			get {
				return _thickness;
			}
			set {
				_thickness = value;
				MarkDirty("Thickness");
			}
		}

		private double _actualThickness = 0;
		[ClientName("actualThickness")]
		public double ActualThickness {
			get {
				return _actualThickness;
			}
			set {
				_actualThickness = value;
				MarkDirty("ActualThickness");
			}
		}

		private double _markerThickness = 0;
		[ClientName("markerThickness")]
		public double MarkerThickness {
			get {
				return _markerThickness;
			}
			set {
				_markerThickness = value;
				MarkDirty("MarkerThickness");
			}
		}

		private double _actualMarkerThickness = 0;
		[ClientName("actualMarkerThickness")]
		public double ActualMarkerThickness {
			get {
				return _actualMarkerThickness;
			}
			set {
				_actualMarkerThickness = value;
				MarkDirty("ActualMarkerThickness");
			}
		}

		/// <summary>
		/// Typed as object, so any value, string or not, is accepted. The reference is stored as
		/// given, so changing the contents of a mutable title object afterwards does not call
		/// MarkDirty.
		/// </summary>
		private object _title = null;
		[ClientName("title")]
		public object Title {
			get {
				return _title;
			}
			set {
				_title = value;
				MarkDirty("Title");
			}
		}

		private string _transitionEasingFunctionRef = null;
		[ClientName("transitionEasingFunctionRef")]
		public string TransitionEasingFunctionRef {
			get {
				return _transitionEasingFunctionRef;
			}
			set {
				_transitionEasingFunctionRef = value;
				MarkDirty("TransitionEasingFunctionRef");
			}
		}

		/// <summary>
		/// An int with no unit conversion or range check. A negative duration is stored unchanged,
		/// and so are TransitionInDuration and both Actual durations below.
		/// </summary>
		private int _transitionDuration = 0;
		[ClientName("transitionDuration")]
		public int TransitionDuration {
			get {
				return _transitionDuration;
			}
			set {
				_transitionDuration = value;
				MarkDirty("TransitionDuration");
			}
		}

		private int _transitionInDuration = 0;
		[ClientName("transitionInDuration")]
		public int TransitionInDuration {
			get {
				return _transitionInDuration;
			}
			set {
				_transitionInDuration = value;
				MarkDirty("TransitionInDuration");
			}
		}

		private string _transitionInEasingFunctionRef = null;
		[ClientName("transitionInEasingFunctionRef")]
		public string TransitionInEasingFunctionRef {
			get {
				return _transitionInEasingFunctionRef;
			}
			set {
				_transitionInEasingFunctionRef = value;
				MarkDirty("TransitionInEasingFunctionRef");
			}
		}

		private string _transitionInMode = null;
		[ClientName("transitionInMode")]
		public string TransitionInMode {
			get {
				return _transitionInMode;
			}
			set {
				_transitionInMode = value;
				MarkDirty("TransitionInMode");
			}
		}

		/// <summary>
		/// Defaults to false. ActualIsTransitionInEnabled is a separate flag and is not updated
		/// when this one changes.
		/// </summary>
		private bool _isTransitionInEnabled = false;
		[ClientName("isTransitionInEnabled")]
		public bool IsTransitionInEnabled {
			get {
				return _isTransitionInEnabled;
			}
			set {
				_isTransitionInEnabled = value;
				MarkDirty("IsTransitionInEnabled");
			}
		}

		/// <summary>
		/// Another free-text setting. Its Actual counterpart below must be assigned separately to
		/// change what ActualTransitionInSpeedType returns.
		/// </summary>
		private string _transitionInSpeedType = null;
		[ClientName("transitionInSpeedType")]
		public string TransitionInSpeedType {
			get {
				return _transitionInSpeedType;
			}
			set {
				_transitionInSpeedType = value;
				MarkDirty("TransitionInSpeedType");
			}
		}

		private bool _actualIsTransitionInEnabled = false;
		[ClientName("actualIsTransitionInEnabled")]
		public bool ActualIsTransitionInEnabled {
			get {
				return _actualIsTransitionInEnabled;
			}
			set {
				_actualIsTransitionInEnabled = value;
				MarkDirty("ActualIsTransitionInEnabled");
			}
		}

		private int _actualTransitionInDuration = 0;
		[ClientName("actualTransitionInDuration")]
		public int ActualTransitionInDuration {
			get {
				return _actualTransitionInDuration;
			}
			set {
				_actualTransitionInDuration = value;
				MarkDirty("ActualTransitionInDuration");
			}
		}

		private string _actualTransitionInMode = null;
		[ClientName("actualTransitionInMode")]
		public string ActualTransitionInMode {
			get {
				return _actualTransitionInMode;
			}
			set {
				_actualTransitionInMode = value;
				MarkDirty("ActualTransitionInMode");
			}
		}

		private string _actualTransitionInSpeedType = null;
		[ClientName("actualTransitionInSpeedType")]
		public string ActualTransitionInSpeedType {
			get {
				return _actualTransitionInSpeedType;
			}
			set {
				_actualTransitionInSpeedType = value;
				MarkDirty("ActualTransitionInSpeedType");
			}
		}

		private string _actualTransitionInEasingFunctionRef = null;
		[ClientName("actualTransitionInEasingFunctionRef")]
		public string ActualTransitionInEasingFunctionRef {
			get {
				return _actualTransitionInEasingFunctionRef;
			}
			set {
				_actualTransitionInEasingFunctionRef = value;
				MarkDirty("ActualTransitionInEasingFunctionRef");
			}
		}

		private string _actualTransitionEasingFunctionRef = null;
		[ClientName("actualTransitionEasingFunctionRef")]
		public string ActualTransitionEasingFunctionRef {
			get {
				return _actualTransitionEasingFunctionRef;
			}
			set {
				_actualTransitionEasingFunctionRef = value;
				MarkDirty("ActualTransitionEasingFunctionRef");
			}
		}

		private int _actualTransitionDuration = 0;
		[ClientName("actualTransitionDuration")]
		public int ActualTransitionDuration {
			get {
				return _actualTransitionDuration;
			}
			set {
				_actualTransitionDuration = value;
				MarkDirty("ActualTransitionDuration");
			}
		}

		/// <summary>
		/// Stored verbatim. Nothing checks that the path names an existing member of the data
		/// referenced by DataSourceRef.
		/// </summary>
		private string _valueMemberPath = null;
		[ClientName("valueMemberPath")]
		public string ValueMemberPath {
			get {
				return _valueMemberPath;
			}
			set {
				_valueMemberPath = value;
				MarkDirty("ValueMemberPath");
			}
		}

		/// <summary>
		/// The legend label and unit strings and their Actual versions are four unrelated fields.
		/// Any of them may stay null while the others are set.
		/// </summary>
		private string _valueMemberAsLegendLabel = null;
		[ClientName("valueMemberAsLegendLabel")]
		public string ValueMemberAsLegendLabel {
			get {
				return _valueMemberAsLegendLabel;
			}
			set {
				_valueMemberAsLegendLabel = value;
				MarkDirty("ValueMemberAsLegendLabel");
			}
		}

		private string _valueMemberAsLegendUnit = null;
		[ClientName("valueMemberAsLegendUnit")]
		public string ValueMemberAsLegendUnit {
			get {
				return _valueMemberAsLegendUnit;
			}
			set {
				_valueMemberAsLegendUnit = value;
				MarkDirty("ValueMemberAsLegendUnit");
			}
		}

		private string _actualValueMemberAsLegendLabel = null;
		[ClientName("actualValueMemberAsLegendLabel")]
		public string ActualValueMemberAsLegendLabel {
			get {
				return _actualValueMemberAsLegendLabel;
			}
			set {
				_actualValueMemberAsLegendLabel = value;
				MarkDirty("ActualValueMemberAsLegendLabel");
			}
		}

		private string _actualValueMemberAsLegendUnit = null;
		[ClientName("actualValueMemberAsLegendUnit")]
		public string ActualValueMemberAsLegendUnit {
			get {
				return _actualValueMemberAsLegendUnit;
			}
			set {
				_actualValueMemberAsLegendUnit = value;
				MarkDirty("ActualValueMemberAsLegendUnit");
			}
		}

		/// <summary>
		/// DataLegendGroup and HighlightedValuesDataLegendGroup are separate. Setting the first
		/// does not fill in the second or either Actual group.
		/// </summary>
		private string _dataLegendGroup = null;
		[ClientName("dataLegendGroup")]
		public string DataLegendGroup {
			get {
				return _dataLegendGroup;
			}
			set {
				_dataLegendGroup = value;
				MarkDirty("DataLegendGroup");
			}
		}

		private string _highlightedValuesDataLegendGroup = null;
		[ClientName("highlightedValuesDataLegendGroup")]
		public string HighlightedValuesDataLegendGroup {
			get {
				return _highlightedValuesDataLegendGroup;
			}
			set {
				_highlightedValuesDataLegendGroup = value;
				MarkDirty("HighlightedValuesDataLegendGroup");
			}
		}

		private string _actualDataLegendGroup = null;
		[ClientName("actualDataLegendGroup")]
		public string ActualDataLegendGroup {
			get {
				return _actualDataLegendGroup;
			}
			set {
				_actualDataLegendGroup = value;
				MarkDirty("ActualDataLegendGroup");
			}
		}

		private string _actualHighlightedValuesDataLegendGroup = null;
		[ClientName("actualHighlightedValuesDataLegendGroup")]
		public string ActualHighlightedValuesDataLegendGroup {
			get {
				return _actualHighlightedValuesDataLegendGroup;
			}
			set {
				_actualHighlightedValuesDataLegendGroup = value;
				MarkDirty("ActualHighlightedValuesDataLegendGroup");
			}
		}

		/// <summary>
		/// A string rather than an enum, so any text is accepted. ActualVisibility below is not
		/// recomputed when this changes.
		/// </summary>
		private string _visibility = null;
		[ClientName("visibility")]
		public string Visibility {
			get {
				return _visibility;
			}
			set {
				_visibility = value;
				MarkDirty("Visibility");
			}
		}

		private string _actualVisibility = null;
		[ClientName("actualVisibility")]
		public string ActualVisibility {
			get {
				return _actualVisibility;
			}
			set {
				_actualVisibility = value;
				MarkDirty("ActualVisibility");
			}
		}

		/// <summary>
		/// Stored like every other string property. Nothing in this class derives it from Brush or
		/// from any parent value, and it has no Actual counterpart.
		/// </summary>
		private string _parentOrLocalBrush = null;
		[ClientName("parentOrLocalBrush")]
		public string ParentOrLocalBrush {
			get {
				return _parentOrLocalBrush;
			}
			set {
				_parentOrLocalBrush = value;
				MarkDirty("ParentOrLocalBrush");
			}
		}

		/// <summary>
		/// The field is named _propertyUpdated, while the property is PropertyUpdatedRef and its
		/// ClientName is "propertyUpdatedRef". It is the only property here with the NativeProperty
		/// attribute. Its setter still follows the common pattern and passes "PropertyUpdatedRef"
		/// to MarkDirty.
		/// </summary>
		private string _propertyUpdated = null;
		[ClientName("propertyUpdatedRef")]
		[NativeProperty()]
		public string PropertyUpdatedRef {
			get {
				return _propertyUpdated;
			}
			set {
				_propertyUpdated = value;
				MarkDirty("PropertyUpdatedRef");
			}
		}
	}

}
