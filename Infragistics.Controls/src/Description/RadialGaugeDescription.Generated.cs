/*
 * Holds a radial gauge's settings as a flat set of typed properties on a Description subclass,
 * each property backed by one private field. Every setter stores the incoming value as given and
 * then calls the inherited MarkDirty with the property's own name, so the base class is told which
 * named settings were assigned. Getters hand back their field with no computation. No property
 * reads or depends on another, so assignments can happen in any order. Most properties carry a
 * ClientNameAttribute with a lower-camel-case name, and the later font, alignment, format and
 * change-callback properties also carry NativePropertyAttribute.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description {
/// <summary>
/// The constructor sets nothing, so every field starts at its language default. Doubles and the int
/// read 0, bools read false, and strings and arrays read null until they are assigned. The getters
/// alone cannot tell an unset number from an explicit 0.
/// </summary>
[DontHideAttribute]
[DontObfuscateAttribute]
public class RadialGaugeDescription : Description
{
	/// <summary>
	/// The first seven properties, FontFamily through Background, have no ClientNameAttribute,
	/// unlike the gauge settings from RangeBrushes onward. Apart from that, their getters and
	/// setters follow the same store-then-MarkDirty pattern as the rest.
	/// </summary>
	private string _fontFamily;
	public string FontFamily
	{
		get
		{
			// Returns the field as it is, with no fallback or default substitution, so an
			// unassigned FontFamily reads as null.
			return this._fontFamily;
		}
		set
		{
			// The field is written before MarkDirty runs, so anything reached from MarkDirty that
			// reads FontFamily back already sees the new value.
			this._fontFamily = value;
			// The string passed is the C# property name, not the client name. Every setter in this
			// class passes its own property name as a hand-written literal rather than through
			// nameof. Renaming a property therefore means updating its literal as well.
			this.MarkDirty("FontFamily");
		}
	}
	private double _fontSize;
	/// <summary>
	/// Stored as a double with no range check, so 0, negative or NaN sizes are kept and reported to
	/// MarkDirty just like an ordinary size.
	/// </summary>
	public double FontSize
	{
		get
		{
			return this._fontSize;
		}
		set
		{
			// Each setter runs unconditionally. It does not compare the new value with the old one
			// and rejects nothing, so assigning 12 to a FontSize that already holds 12 still calls
			// MarkDirty("FontSize").
			this._fontSize = value;
			this.MarkDirty("FontSize");
		}
	}
	private string _fontWeight;
	public string FontWeight
	{
		get
		{
			return this._fontWeight;
		}
		set
		{
			this._fontWeight = value;
			this.MarkDirty("FontWeight");
		}
	}
	private string _fontStyle;
	public string FontStyle
	{
		get
		{
			return this._fontStyle;
		}
		set
		{
			this._fontStyle = value;
			this.MarkDirty("FontStyle");
		}
	}
	private string _width;
	/// <summary>
	/// Width and Height are strings rather than numbers, so any text, such as a number with a unit
	/// suffix, is kept exactly as given; nothing here parses it.
	/// </summary>
	public string Width
	{
		get
		{
			return this._width;
		}
		set
		{
			this._width = value;
			this.MarkDirty("Width");
		}
	}
	private string _height;
	public string Height
	{
		get
		{
			return this._height;
		}
		set
		{
			this._height = value;
			this.MarkDirty("Height");
		}
	}
	private string _background;
	public string Background
	{
		get
		{
			return this._background;
		}
		set
		{
			this._background = value;
			this.MarkDirty("Background");
		}
	}
	/// <summary>
	/// Has no backing field and no setter, so it takes no part in the MarkDirty calls and always
	/// returns the fixed string "RadialGauge". Because it is virtual, a subclass can report a
	/// different string.
	/// </summary>
	public virtual string Type
	{
		get
		{
			return "RadialGauge";
		}
	}
	/// <summary>
	/// The body is empty, so this class makes no MarkDirty call during construction. The first such
	/// call comes from the first property assignment.
	/// </summary>
	public RadialGaugeDescription()
	{
	}
	/// <summary>
	/// The setter stores the array reference itself, so the caller and this object share one array.
	/// Writing an element later does not pass through this setter and causes no MarkDirty call.
	/// Only assigning a whole array, or null, to the property reaches MarkDirty("RangeBrushes").
	/// </summary>
	private string[] _rangeBrushes;
	/// <summary>
	/// From here on, each client name is the property name with its first letter lower-cased. For
	/// example, RangeBrushes becomes rangeBrushes and AlignTitleRef becomes alignTitleRef.
	/// </summary>
	[ClientNameAttribute("rangeBrushes")]
	public string[] RangeBrushes
	{
		get
		{
			return this._rangeBrushes;
		}
		set
		{
			this._rangeBrushes = value;
			this.MarkDirty("RangeBrushes");
		}
	}
	private string[] _rangeOutlines;
	[ClientNameAttribute("rangeOutlines")]
	public string[] RangeOutlines
	{
		get
		{
			return this._rangeOutlines;
		}
		set
		{
			this._rangeOutlines = value;
			this.MarkDirty("RangeOutlines");
		}
	}
	/// <summary>
	/// MinimumValue and MaximumValue are stored independently. Nothing here checks that the minimum
	/// lies below the maximum, so a minimum of 100 with a maximum of 0 is accepted, and each setter
	/// marks only its own name.
	/// </summary>
	private double _minimumValue;
	[ClientNameAttribute("minimumValue")]
	public double MinimumValue
	{
		get
		{
			return this._minimumValue;
		}
		set
		{
			this._minimumValue = value;
			this.MarkDirty("MinimumValue");
		}
	}
	/// <summary>
	/// Has a public setter like any other property and is not derived from MinimumValue in this
	/// class. Assigning MinimumValue leaves this field and its dirty name untouched, and the
	/// reverse holds too.
	/// </summary>
	private double _actualMinimumValue;
	[ClientNameAttribute("actualMinimumValue")]
	public double ActualMinimumValue
	{
		get
		{
			return this._actualMinimumValue;
		}
		set
		{
			this._actualMinimumValue = value;
			this.MarkDirty("ActualMinimumValue");
		}
	}
	private double _maximumValue;
	[ClientNameAttribute("maximumValue")]
	public double MaximumValue
	{
		get
		{
			return this._maximumValue;
		}
		set
		{
			this._maximumValue = value;
			this.MarkDirty("MaximumValue");
		}
	}
	private double _actualMaximumValue;
	[ClientNameAttribute("actualMaximumValue")]
	public double ActualMaximumValue
	{
		get
		{
			return this._actualMaximumValue;
		}
		set
		{
			this._actualMaximumValue = value;
			this.MarkDirty("ActualMaximumValue");
		}
	}
	/// <summary>
	/// An Interval of 0 or below is stored without complaint. This class does no division or tick
	/// computation with it.
	/// </summary>
	private double _interval;
	[ClientNameAttribute("interval")]
	public double Interval
	{
		get
		{
			return this._interval;
		}
		set
		{
			this._interval = value;
			this.MarkDirty("Interval");
		}
	}
	/// <summary>
	/// CenterX and CenterY are plain doubles with no clamping or interpretation in this class.
	/// </summary>
	private double _centerX;
	[ClientNameAttribute("centerX")]
	public double CenterX
	{
		get
		{
			return this._centerX;
		}
		set
		{
			this._centerX = value;
			this.MarkDirty("CenterX");
		}
	}
	private double _centerY;
	[ClientNameAttribute("centerY")]
	public double CenterY
	{
		get
		{
			return this._centerY;
		}
		set
		{
			this._centerY = value;
			this.MarkDirty("CenterY");
		}
	}
	/// <summary>
	/// Value is not held to the minimum-to-maximum range here. With MinimumValue 0 and MaximumValue
	/// 100, assigning 150 stores 150 and marks only Value.
	/// </summary>
	private double _value;
	[ClientNameAttribute("value")]
	public double Value
	{
		get
		{
			return this._value;
		}
		set
		{
			this._value = value;
			this.MarkDirty("Value");
		}
	}
	/// <summary>
	/// Independent of Value: setting either one never touches the other's field or passes the
	/// other's name to MarkDirty.
	/// </summary>
	private double _highlightValue;
	[ClientNameAttribute("highlightValue")]
	public double HighlightValue
	{
		get
		{
			return this._highlightValue;
		}
		set
		{
			this._highlightValue = value;
			this.MarkDirty("HighlightValue");
		}
	}
	/// <summary>
	/// Shares no state with HighlightValueOpacity. Each has its own field and its own MarkDirty
	/// name, so setting one leaves the other as it was; the same holds for every other
	/// Actual-prefixed pair in the class.
	/// </summary>
	private double _actualHighlightValueOpacity;
	[ClientNameAttribute("actualHighlightValueOpacity")]
	public double ActualHighlightValueOpacity
	{
		get
		{
			return this._actualHighlightValueOpacity;
		}
		set
		{
			this._actualHighlightValueOpacity = value;
			this.MarkDirty("ActualHighlightValueOpacity");
		}
	}
	private double _highlightValueOpacity;
	[ClientNameAttribute("highlightValueOpacity")]
	public double HighlightValueOpacity
	{
		get
		{
			return this._highlightValueOpacity;
		}
		set
		{
			this._highlightValueOpacity = value;
			this.MarkDirty("HighlightValueOpacity");
		}
	}
	/// <summary>
	/// Display modes are held as free-form strings rather than an enum, so any text or null is
	/// accepted as is.
	/// </summary>
	private string _actualHighlightValueDisplayMode;
	[ClientNameAttribute("actualHighlightValueDisplayMode")]
	public string ActualHighlightValueDisplayMode
	{
		get
		{
			return this._actualHighlightValueDisplayMode;
		}
		set
		{
			this._actualHighlightValueDisplayMode = value;
			this.MarkDirty("ActualHighlightValueDisplayMode");
		}
	}
	private string _highlightValueDisplayMode;
	[ClientNameAttribute("highlightValueDisplayMode")]
	public string HighlightValueDisplayMode
	{
		get
		{
			return this._highlightValueDisplayMode;
		}
		set
		{
			this._highlightValueDisplayMode = value;
			this.MarkDirty("HighlightValueDisplayMode");
		}
	}
	/// <summary>
	/// Start and end angles are stored with no normalisation. An angle of 370 stays 370 rather than
	/// being reduced to 10, and an end angle smaller than the start angle is accepted.
	/// </summary>
	private double _scaleStartAngle;
	[ClientNameAttribute("scaleStartAngle")]
	public double ScaleStartAngle
	{
		get
		{
			return this._scaleStartAngle;
		}
		set
		{
			this._scaleStartAngle = value;
			this.MarkDirty("ScaleStartAngle");
		}
	}
	private double _scaleEndAngle;
	[ClientNameAttribute("scaleEndAngle")]
	public double ScaleEndAngle
	{
		get
		{
			return this._scaleEndAngle;
		}
		set
		{
			this._scaleEndAngle = value;
			this.MarkDirty("ScaleEndAngle");
		}
	}
	/// <summary>
	/// A sweep direction kept as a string; the setter does not restrict it to any fixed set of
	/// values.
	/// </summary>
	private string _scaleSweepDirection;
	[ClientNameAttribute("scaleSweepDirection")]
	public string ScaleSweepDirection
	{
		get
		{
			return this._scaleSweepDirection;
		}
		set
		{
			this._scaleSweepDirection = value;
			this.MarkDirty("ScaleSweepDirection");
		}
	}
	/// <summary>
	/// The only int property in the class. Any int, including 0 or a negative number, is stored
	/// unchanged.
	/// </summary>
	private int _transitionDuration;
	[ClientNameAttribute("transitionDuration")]
	public int TransitionDuration
	{
		get
		{
			return this._transitionDuration;
		}
		set
		{
			this._transitionDuration = value;
			this.MarkDirty("TransitionDuration");
		}
	}
	/// <summary>
	/// Holds a string, not a delegate; this class never resolves or invokes it.
	/// </summary>
	private string _transitionEasingFunctionRef;
	[ClientNameAttribute("transitionEasingFunctionRef")]
	public string TransitionEasingFunctionRef
	{
		get
		{
			return this._transitionEasingFunctionRef;
		}
		set
		{
			this._transitionEasingFunctionRef = value;
			this.MarkDirty("TransitionEasingFunctionRef");
		}
	}
	/// <summary>
	/// Brushes and outlines throughout the class are plain strings, and no colour parsing or
	/// validation happens when they are set.
	/// </summary>
	private string _needleBrush;
	[ClientNameAttribute("needleBrush")]
	public string NeedleBrush
	{
		get
		{
			return this._needleBrush;
		}
		set
		{
			this._needleBrush = value;
			this.MarkDirty("NeedleBrush");
		}
	}
	private string _needleOutline;
	[ClientNameAttribute("needleOutline")]
	public string NeedleOutline
	{
		get
		{
			return this._needleOutline;
		}
		set
		{
			this._needleOutline = value;
			this.MarkDirty("NeedleOutline");
		}
	}
	/// <summary>
	/// Extents and width ratios such as this one are unbounded doubles here. The setter does not
	/// check whether a value like 1.5 or -0.2 is meaningful.
	/// </summary>
	private double _needleStartExtent;
	[ClientNameAttribute("needleStartExtent")]
	public double NeedleStartExtent
	{
		get
		{
			return this._needleStartExtent;
		}
		set
		{
			this._needleStartExtent = value;
			this.MarkDirty("NeedleStartExtent");
		}
	}
	private double _needleEndExtent;
	[ClientNameAttribute("needleEndExtent")]
	public double NeedleEndExtent
	{
		get
		{
			return this._needleEndExtent;
		}
		set
		{
			this._needleEndExtent = value;
			this.MarkDirty("NeedleEndExtent");
		}
	}
	/// <summary>
	/// Shape settings, like the other enumerated-looking options, are stored as plain strings.
	/// </summary>
	private string _needleShape;
	[ClientNameAttribute("needleShape")]
	public string NeedleShape
	{
		get
		{
			return this._needleShape;
		}
		set
		{
			this._needleShape = value;
			this.MarkDirty("NeedleShape");
		}
	}
	private double _needleStartWidthRatio;
	[ClientNameAttribute("needleStartWidthRatio")]
	public double NeedleStartWidthRatio
	{
		get
		{
			return this._needleStartWidthRatio;
		}
		set
		{
			this._needleStartWidthRatio = value;
			this.MarkDirty("NeedleStartWidthRatio");
		}
	}
	private double _needleEndWidthRatio;
	[ClientNameAttribute("needleEndWidthRatio")]
	public double NeedleEndWidthRatio
	{
		get
		{
			return this._needleEndWidthRatio;
		}
		set
		{
			this._needleEndWidthRatio = value;
			this.MarkDirty("NeedleEndWidthRatio");
		}
	}
	private double _needleBaseFeatureWidthRatio;
	[ClientNameAttribute("needleBaseFeatureWidthRatio")]
	public double NeedleBaseFeatureWidthRatio
	{
		get
		{
			return this._needleBaseFeatureWidthRatio;
		}
		set
		{
			this._needleBaseFeatureWidthRatio = value;
			this.MarkDirty("NeedleBaseFeatureWidthRatio");
		}
	}
	private double _needleBaseFeatureExtent;
	[ClientNameAttribute("needleBaseFeatureExtent")]
	public double NeedleBaseFeatureExtent
	{
		get
		{
			return this._needleBaseFeatureExtent;
		}
		set
		{
			this._needleBaseFeatureExtent = value;
			this.MarkDirty("NeedleBaseFeatureExtent");
		}
	}
	private double _needlePointFeatureWidthRatio;
	[ClientNameAttribute("needlePointFeatureWidthRatio")]
	public double NeedlePointFeatureWidthRatio
	{
		get
		{
			return this._needlePointFeatureWidthRatio;
		}
		set
		{
			this._needlePointFeatureWidthRatio = value;
			this.MarkDirty("NeedlePointFeatureWidthRatio");
		}
	}
	private double _needlePointFeatureExtent;
	[ClientNameAttribute("needlePointFeatureExtent")]
	public double NeedlePointFeatureExtent
	{
		get
		{
			return this._needlePointFeatureExtent;
		}
		set
		{
			this._needlePointFeatureExtent = value;
			this.MarkDirty("NeedlePointFeatureExtent");
		}
	}
	private double _needlePivotWidthRatio;
	[ClientNameAttribute("needlePivotWidthRatio")]
	public double NeedlePivotWidthRatio
	{
		get
		{
			return this._needlePivotWidthRatio;
		}
		set
		{
			this._needlePivotWidthRatio = value;
			this.MarkDirty("NeedlePivotWidthRatio");
		}
	}
	private double _needlePivotInnerWidthRatio;
	[ClientNameAttribute("needlePivotInnerWidthRatio")]
	public double NeedlePivotInnerWidthRatio
	{
		get
		{
			return this._needlePivotInnerWidthRatio;
		}
		set
		{
			this._needlePivotInnerWidthRatio = value;
			this.MarkDirty("NeedlePivotInnerWidthRatio");
		}
	}
	private string _needlePivotShape;
	[ClientNameAttribute("needlePivotShape")]
	public string NeedlePivotShape
	{
		get
		{
			return this._needlePivotShape;
		}
		set
		{
			this._needlePivotShape = value;
			this.MarkDirty("NeedlePivotShape");
		}
	}
	/// <summary>
	/// Sits among the needle properties but has no code link to them. It pairs with ScaleEndExtent
	/// only by name, and the two are never checked against each other.
	/// </summary>
	private double _scaleStartExtent;
	[ClientNameAttribute("scaleStartExtent")]
	public double ScaleStartExtent
	{
		get
		{
			return this._scaleStartExtent;
		}
		set
		{
			this._scaleStartExtent = value;
			this.MarkDirty("ScaleStartExtent");
		}
	}
	/// <summary>
	/// Pivot brush and outline are separate fields from NeedleBrush and NeedleOutline. Setting the
	/// needle colours does not carry over to the pivot.
	/// </summary>
	private string _needlePivotBrush;
	[ClientNameAttribute("needlePivotBrush")]
	public string NeedlePivotBrush
	{
		get
		{
			return this._needlePivotBrush;
		}
		set
		{
			this._needlePivotBrush = value;
			this.MarkDirty("NeedlePivotBrush");
		}
	}
	private string _needlePivotOutline;
	[ClientNameAttribute("needlePivotOutline")]
	public string NeedlePivotOutline
	{
		get
		{
			return this._needlePivotOutline;
		}
		set
		{
			this._needlePivotOutline = value;
			this.MarkDirty("NeedlePivotOutline");
		}
	}
	private double _needleStrokeThickness;
	[ClientNameAttribute("needleStrokeThickness")]
	public double NeedleStrokeThickness
	{
		get
		{
			return this._needleStrokeThickness;
		}
		set
		{
			this._needleStrokeThickness = value;
			this.MarkDirty("NeedleStrokeThickness");
		}
	}
	private double _needlePivotStrokeThickness;
	[ClientNameAttribute("needlePivotStrokeThickness")]
	public double NeedlePivotStrokeThickness
	{
		get
		{
			return this._needlePivotStrokeThickness;
		}
		set
		{
			this._needlePivotStrokeThickness = value;
			this.MarkDirty("NeedlePivotStrokeThickness");
		}
	}
	private double _scaleEndExtent;
	[ClientNameAttribute("scaleEndExtent")]
	public double ScaleEndExtent
	{
		get
		{
			return this._scaleEndExtent;
		}
		set
		{
			this._scaleEndExtent = value;
			this.MarkDirty("ScaleEndExtent");
		}
	}
	/// <summary>
	/// Stored independently of the tick and scale extents; no ordering between them is enforced.
	/// </summary>
	private double _labelExtent;
	[ClientNameAttribute("labelExtent")]
	public double LabelExtent
	{
		get
		{
			return this._labelExtent;
		}
		set
		{
			this._labelExtent = value;
			this.MarkDirty("LabelExtent");
		}
	}
	/// <summary>
	/// Independent of Interval. With Interval 10 and LabelInterval 0, both values are kept as
	/// given, and neither setter reads the other.
	/// </summary>
	private double _labelInterval;
	[ClientNameAttribute("labelInterval")]
	public double LabelInterval
	{
		get
		{
			return this._labelInterval;
		}
		set
		{
			this._labelInterval = value;
			this.MarkDirty("LabelInterval");
		}
	}
	/// <summary>
	/// No rule links TickStartExtent and TickEndExtent, so a start larger than the end is stored as
	/// given.
	/// </summary>
	private double _tickStartExtent;
	[ClientNameAttribute("tickStartExtent")]
	public double TickStartExtent
	{
		get
		{
			return this._tickStartExtent;
		}
		set
		{
			this._tickStartExtent = value;
			this.MarkDirty("TickStartExtent");
		}
	}
	private double _tickEndExtent;
	[ClientNameAttribute("tickEndExtent")]
	public double TickEndExtent
	{
		get
		{
			return this._tickEndExtent;
		}
		set
		{
			this._tickEndExtent = value;
			this.MarkDirty("TickEndExtent");
		}
	}
	private double _tickStrokeThickness;
	[ClientNameAttribute("tickStrokeThickness")]
	public double TickStrokeThickness
	{
		get
		{
			return this._tickStrokeThickness;
		}
		set
		{
			this._tickStrokeThickness = value;
			this.MarkDirty("TickStrokeThickness");
		}
	}
	private string _tickBrush;
	[ClientNameAttribute("tickBrush")]
	public string TickBrush
	{
		get
		{
			return this._tickBrush;
		}
		set
		{
			this._tickBrush = value;
			this.MarkDirty("TickBrush");
		}
	}
	private string _fontBrush;
	[ClientNameAttribute("fontBrush")]
	public string FontBrush
	{
		get
		{
			return this._fontBrush;
		}
		set
		{
			this._fontBrush = value;
			this.MarkDirty("FontBrush");
		}
	}
	/// <summary>
	/// Minor-tick settings have their own fields and are not copied from the major-tick properties
	/// above. An unassigned MinorTickStrokeThickness reads 0 whatever TickStrokeThickness holds.
	/// </summary>
	private double _minorTickStartExtent;
	[ClientNameAttribute("minorTickStartExtent")]
	public double MinorTickStartExtent
	{
		get
		{
			return this._minorTickStartExtent;
		}
		set
		{
			this._minorTickStartExtent = value;
			this.MarkDirty("MinorTickStartExtent");
		}
	}
	private double _minorTickEndExtent;
	[ClientNameAttribute("minorTickEndExtent")]
	public double MinorTickEndExtent
	{
		get
		{
			return this._minorTickEndExtent;
		}
		set
		{
			this._minorTickEndExtent = value;
			this.MarkDirty("MinorTickEndExtent");
		}
	}
	private double _minorTickStrokeThickness;
	[ClientNameAttribute("minorTickStrokeThickness")]
	public double MinorTickStrokeThickness
	{
		get
		{
			return this._minorTickStrokeThickness;
		}
		set
		{
			this._minorTickStrokeThickness = value;
			this.MarkDirty("MinorTickStrokeThickness");
		}
	}
	private string _minorTickBrush;
	[ClientNameAttribute("minorTickBrush")]
	public string MinorTickBrush
	{
		get
		{
			return this._minorTickBrush;
		}
		set
		{
			this._minorTickBrush = value;
			this.MarkDirty("MinorTickBrush");
		}
	}
	/// <summary>
	/// A count held as a double, so a fractional value such as 2.5 is accepted and stored without
	/// rounding.
	/// </summary>
	private double _minorTickCount;
	[ClientNameAttribute("minorTickCount")]
	public double MinorTickCount
	{
		get
		{
			return this._minorTickCount;
		}
		set
		{
			this._minorTickCount = value;
			this.MarkDirty("MinorTickCount");
		}
	}
	/// <summary>
	/// Independent of BackingBrush and the range brushes; each brush setting marks only its own
	/// name.
	/// </summary>
	private string _scaleBrush;
	[ClientNameAttribute("scaleBrush")]
	public string ScaleBrush
	{
		get
		{
			return this._scaleBrush;
		}
		set
		{
			this._scaleBrush = value;
			this.MarkDirty("ScaleBrush");
		}
	}
	private string _backingBrush;
	[ClientNameAttribute("backingBrush")]
	public string BackingBrush
	{
		get
		{
			return this._backingBrush;
		}
		set
		{
			this._backingBrush = value;
			this.MarkDirty("BackingBrush");
		}
	}
	private string _backingOutline;
	[ClientNameAttribute("backingOutline")]
	public string BackingOutline
	{
		get
		{
			return this._backingOutline;
		}
		set
		{
			this._backingOutline = value;
			this.MarkDirty("BackingOutline");
		}
	}
	private double _backingStrokeThickness;
	[ClientNameAttribute("backingStrokeThickness")]
	public double BackingStrokeThickness
	{
		get
		{
			return this._backingStrokeThickness;
		}
		set
		{
			this._backingStrokeThickness = value;
			this.MarkDirty("BackingStrokeThickness");
		}
	}
	/// <summary>
	/// BackingOuterExtent and BackingInnerExtent are not compared, so an inner extent larger than
	/// the outer one is kept as given.
	/// </summary>
	private double _backingOuterExtent;
	[ClientNameAttribute("backingOuterExtent")]
	public double BackingOuterExtent
	{
		get
		{
			return this._backingOuterExtent;
		}
		set
		{
			this._backingOuterExtent = value;
			this.MarkDirty("BackingOuterExtent");
		}
	}
	/// <summary>
	/// Both oversweep values are plain doubles, and setting one does not adjust the other.
	/// </summary>
	private double _backingOversweep;
	[ClientNameAttribute("backingOversweep")]
	public double BackingOversweep
	{
		get
		{
			return this._backingOversweep;
		}
		set
		{
			this._backingOversweep = value;
			this.MarkDirty("BackingOversweep");
		}
	}
	private double _scaleOversweep;
	[ClientNameAttribute("scaleOversweep")]
	public double ScaleOversweep
	{
		get
		{
			return this._scaleOversweep;
		}
		set
		{
			this._scaleOversweep = value;
			this.MarkDirty("ScaleOversweep");
		}
	}
	private string _scaleOversweepShape;
	[ClientNameAttribute("scaleOversweepShape")]
	public string ScaleOversweepShape
	{
		get
		{
			return this._scaleOversweepShape;
		}
		set
		{
			this._scaleOversweepShape = value;
			this.MarkDirty("ScaleOversweepShape");
		}
	}
	/// <summary>
	/// A corner radius of 0 or below is stored unchanged; this class does not use it in any
	/// computation.
	/// </summary>
	private double _backingCornerRadius;
	[ClientNameAttribute("backingCornerRadius")]
	public double BackingCornerRadius
	{
		get
		{
			return this._backingCornerRadius;
		}
		set
		{
			this._backingCornerRadius = value;
			this.MarkDirty("BackingCornerRadius");
		}
	}
	private double _backingInnerExtent;
	[ClientNameAttribute("backingInnerExtent")]
	public double BackingInnerExtent
	{
		get
		{
			return this._backingInnerExtent;
		}
		set
		{
			this._backingInnerExtent = value;
			this.MarkDirty("BackingInnerExtent");
		}
	}
	/// <summary>
	/// Kept as a string like the other shape settings, with no check against a set of names.
	/// </summary>
	private string _backingShape;
	[ClientNameAttribute("backingShape")]
	public string BackingShape
	{
		get
		{
			return this._backingShape;
		}
		set
		{
			this._backingShape = value;
			this.MarkDirty("BackingShape");
		}
	}
	/// <summary>
	/// Holds RadialGaugeRangeDescription objects by reference. Replacing an element of the stored
	/// array after assignment does not pass through this setter. Only assigning a new array, or
	/// null, calls MarkDirty("Ranges").
	/// </summary>
	private RadialGaugeRangeDescription[] _ranges;
	[ClientNameAttribute("ranges")]
	public RadialGaugeRangeDescription[] Ranges
	{
		get
		{
			return this._ranges;
		}
		set
		{
			this._ranges = value;
			this.MarkDirty("Ranges");
		}
	}
	/// <summary>
	/// Stored without range checks, so a multiplier of 0 or below is kept exactly as given.
	/// </summary>
	private double _radiusMultiplier;
	[ClientNameAttribute("radiusMultiplier")]
	public double RadiusMultiplier
	{
		get
		{
			return this._radiusMultiplier;
		}
		set
		{
			this._radiusMultiplier = value;
			this.MarkDirty("RadiusMultiplier");
		}
	}
	private string _duplicateLabelOmissionStrategy;
	[ClientNameAttribute("duplicateLabelOmissionStrategy")]
	public string DuplicateLabelOmissionStrategy
	{
		get
		{
			return this._duplicateLabelOmissionStrategy;
		}
		set
		{
			this._duplicateLabelOmissionStrategy = value;
			this.MarkDirty("DuplicateLabelOmissionStrategy");
		}
	}
	/// <summary>
	/// Reads false until assigned. Assigning false explicitly still calls MarkDirty, even though
	/// the stored value does not change.
	/// </summary>
	private bool _isNeedleDraggingEnabled;
	[ClientNameAttribute("isNeedleDraggingEnabled")]
	public bool IsNeedleDraggingEnabled
	{
		get
		{
			return this._isNeedleDraggingEnabled;
		}
		set
		{
			this._isNeedleDraggingEnabled = value;
			this.MarkDirty("IsNeedleDraggingEnabled");
		}
	}
	/// <summary>
	/// Stored independently of IsNeedleDraggingEnabled, so setting Constrained to true while
	/// Enabled is false is accepted.
	/// </summary>
	private bool _isNeedleDraggingConstrained;
	[ClientNameAttribute("isNeedleDraggingConstrained")]
	public bool IsNeedleDraggingConstrained
	{
		get
		{
			return this._isNeedleDraggingConstrained;
		}
		set
		{
			this._isNeedleDraggingConstrained = value;
			this.MarkDirty("IsNeedleDraggingConstrained");
		}
	}
	/// <summary>
	/// The highlight-needle dragging flags are separate fields from the main needle flags, and
	/// neither pair affects the other.
	/// </summary>
	private bool _isHighlightNeedleDraggingEnabled;
	[ClientNameAttribute("isHighlightNeedleDraggingEnabled")]
	public bool IsHighlightNeedleDraggingEnabled
	{
		get
		{
			return this._isHighlightNeedleDraggingEnabled;
		}
		set
		{
			this._isHighlightNeedleDraggingEnabled = value;
			this.MarkDirty("IsHighlightNeedleDraggingEnabled");
		}
	}
	private bool _isHighlightNeedleDraggingConstrained;
	[ClientNameAttribute("isHighlightNeedleDraggingConstrained")]
	public bool IsHighlightNeedleDraggingConstrained
	{
		get
		{
			return this._isHighlightNeedleDraggingConstrained;
		}
		set
		{
			this._isHighlightNeedleDraggingConstrained = value;
			this.MarkDirty("IsHighlightNeedleDraggingConstrained");
		}
	}
	/// <summary>
	/// Separate from FontFamily, FontSize, FontWeight and FontStyle. Setting Font does not split it
	/// into those fields, and setting them does not rebuild Font.
	/// </summary>
	private string _font;
	[ClientNameAttribute("font")]
	public string Font
	{
		get
		{
			return this._font;
		}
		set
		{
			this._font = value;
			this.MarkDirty("Font");
		}
	}
	/// <summary>
	/// The format string and the specifier array below are stored in separate fields and marked
	/// under separate names, so assigning one leaves the other unchanged.
	/// </summary>
	private string _labelFormat;
	[ClientNameAttribute("labelFormat")]
	public string LabelFormat
	{
		get
		{
			return this._labelFormat;
		}
		set
		{
			this._labelFormat = value;
			this.MarkDirty("LabelFormat");
		}
	}
	/// <summary>
	/// Stores the caller's array reference; element changes made later go through no setter here.
	/// </summary>
	private FormatSpecifierDescription[] _labelFormatSpecifiers;
	[ClientNameAttribute("labelFormatSpecifiers")]
	public FormatSpecifierDescription[] LabelFormatSpecifiers
	{
		get
		{
			return this._labelFormatSpecifiers;
		}
		set
		{
			this._labelFormatSpecifiers = value;
			this.MarkDirty("LabelFormatSpecifiers");
		}
	}
	/// <summary>
	/// A plain stored double with no clamping, so values outside 0 to 1 are kept.
	/// </summary>
	private double _transitionProgress;
	[ClientNameAttribute("transitionProgress")]
	public double TransitionProgress
	{
		get
		{
			return this._transitionProgress;
		}
		set
		{
			this._transitionProgress = value;
			this.MarkDirty("TransitionProgress");
		}
	}
	/// <summary>
	/// PixelScalingRatio and ActualPixelScalingRatio have separate fields; setting one does not
	/// update the other.
	/// </summary>
	private double _pixelScalingRatio;
	[ClientNameAttribute("pixelScalingRatio")]
	public double PixelScalingRatio
	{
		get
		{
			return this._pixelScalingRatio;
		}
		set
		{
			this._pixelScalingRatio = value;
			this.MarkDirty("PixelScalingRatio");
		}
	}
	private double _actualPixelScalingRatio;
	[ClientNameAttribute("actualPixelScalingRatio")]
	public double ActualPixelScalingRatio
	{
		get
		{
			return this._actualPixelScalingRatio;
		}
		set
		{
			this._actualPixelScalingRatio = value;
			this.MarkDirty("ActualPixelScalingRatio");
		}
	}
	private double _opticalScalingRatio;
	[ClientNameAttribute("opticalScalingRatio")]
	public double OpticalScalingRatio
	{
		get
		{
			return this._opticalScalingRatio;
		}
		set
		{
			this._opticalScalingRatio = value;
			this.MarkDirty("OpticalScalingRatio");
		}
	}
	/// <summary>
	/// Does not gate OpticalScalingRatio or OpticalScalingSize in this class. All three can be set
	/// in any order, and each is stored whatever the others hold.
	/// </summary>
	private bool _opticalScalingEnabled;
	[ClientNameAttribute("opticalScalingEnabled")]
	public bool OpticalScalingEnabled
	{
		get
		{
			return this._opticalScalingEnabled;
		}
		set
		{
			this._opticalScalingEnabled = value;
			this.MarkDirty("OpticalScalingEnabled");
		}
	}
	private double _opticalScalingSize;
	[ClientNameAttribute("opticalScalingSize")]
	public double OpticalScalingSize
	{
		get
		{
			return this._opticalScalingSize;
		}
		set
		{
			this._opticalScalingSize = value;
			this.MarkDirty("OpticalScalingSize");
		}
	}
	/// <summary>
	/// Title and subtitle text are independent strings; null is accepted for either.
	/// </summary>
	private string _titleText;
	[ClientNameAttribute("titleText")]
	public string TitleText
	{
		get
		{
			return this._titleText;
		}
		set
		{
			this._titleText = value;
			this.MarkDirty("TitleText");
		}
	}
	private string _subtitleText;
	[ClientNameAttribute("subtitleText")]
	public string SubtitleText
	{
		get
		{
			return this._subtitleText;
		}
		set
		{
			this._subtitleText = value;
			this.MarkDirty("SubtitleText");
		}
	}
	/// <summary>
	/// Angles for the title and subtitle are stored as given, with no normalisation into a 0 to 360
	/// range.
	/// </summary>
	private double _titleAngle;
	[ClientNameAttribute("titleAngle")]
	public double TitleAngle
	{
		get
		{
			return this._titleAngle;
		}
		set
		{
			this._titleAngle = value;
			this.MarkDirty("TitleAngle");
		}
	}
	private double _subtitleAngle;
	[ClientNameAttribute("subtitleAngle")]
	public double SubtitleAngle
	{
		get
		{
			return this._subtitleAngle;
		}
		set
		{
			this._subtitleAngle = value;
			this.MarkDirty("SubtitleAngle");
		}
	}
	private double _titleExtent;
	[ClientNameAttribute("titleExtent")]
	public double TitleExtent
	{
		get
		{
			return this._titleExtent;
		}
		set
		{
			this._titleExtent = value;
			this.MarkDirty("TitleExtent");
		}
	}
	private double _subtitleExtent;
	[ClientNameAttribute("subtitleExtent")]
	public double SubtitleExtent
	{
		get
		{
			return this._subtitleExtent;
		}
		set
		{
			this._subtitleExtent = value;
			this.MarkDirty("SubtitleExtent");
		}
	}
	private string _titleBrush;
	[ClientNameAttribute("titleBrush")]
	public string TitleBrush
	{
		get
		{
			return this._titleBrush;
		}
		set
		{
			this._titleBrush = value;
			this.MarkDirty("TitleBrush");
		}
	}
	private string _subtitleBrush;
	[ClientNameAttribute("subtitleBrush")]
	public string SubtitleBrush
	{
		get
		{
			return this._subtitleBrush;
		}
		set
		{
			this._subtitleBrush = value;
			this.MarkDirty("SubtitleBrush");
		}
	}
	/// <summary>
	/// Stored beside TitleText without affecting it: setting this to true neither clears nor
	/// overwrites TitleText in this class.
	/// </summary>
	private bool _titleDisplaysValue;
	[ClientNameAttribute("titleDisplaysValue")]
	public bool TitleDisplaysValue
	{
		get
		{
			return this._titleDisplaysValue;
		}
		set
		{
			this._titleDisplaysValue = value;
			this.MarkDirty("TitleDisplaysValue");
		}
	}
	private bool _subtitleDisplaysValue;
	[ClientNameAttribute("subtitleDisplaysValue")]
	public bool SubtitleDisplaysValue
	{
		get
		{
			return this._subtitleDisplaysValue;
		}
		set
		{
			this._subtitleDisplaysValue = value;
			this.MarkDirty("SubtitleDisplaysValue");
		}
	}
	/// <summary>
	/// The snap flags for the title, subtitle and highlight label are independent booleans that
	/// start false.
	/// </summary>
	private bool _titleSnapsToNeedlePivot;
	[ClientNameAttribute("titleSnapsToNeedlePivot")]
	public bool TitleSnapsToNeedlePivot
	{
		get
		{
			return this._titleSnapsToNeedlePivot;
		}
		set
		{
			this._titleSnapsToNeedlePivot = value;
			this.MarkDirty("TitleSnapsToNeedlePivot");
		}
	}
	private bool _subtitleSnapsToNeedlePivot;
	[ClientNameAttribute("subtitleSnapsToNeedlePivot")]
	public bool SubtitleSnapsToNeedlePivot
	{
		get
		{
			return this._subtitleSnapsToNeedlePivot;
		}
		set
		{
			this._subtitleSnapsToNeedlePivot = value;
			this.MarkDirty("SubtitleSnapsToNeedlePivot");
		}
	}
	/// <summary>
	/// Each text element has its own format string and specifier array, and none of them falls back
	/// to LabelFormat when unset.
	/// </summary>
	private string _subtitleFormat;
	[ClientNameAttribute("subtitleFormat")]
	public string SubtitleFormat
	{
		get
		{
			return this._subtitleFormat;
		}
		set
		{
			this._subtitleFormat = value;
			this.MarkDirty("SubtitleFormat");
		}
	}
	private FormatSpecifierDescription[] _subtitleFormatSpecifiers;
	[ClientNameAttribute("subtitleFormatSpecifiers")]
	public FormatSpecifierDescription[] SubtitleFormatSpecifiers
	{
		get
		{
			return this._subtitleFormatSpecifiers;
		}
		set
		{
			this._subtitleFormatSpecifiers = value;
			this.MarkDirty("SubtitleFormatSpecifiers");
		}
	}
	private string _titleFormat;
	[ClientNameAttribute("titleFormat")]
	public string TitleFormat
	{
		get
		{
			return this._titleFormat;
		}
		set
		{
			this._titleFormat = value;
			this.MarkDirty("TitleFormat");
		}
	}
	private FormatSpecifierDescription[] _titleFormatSpecifiers;
	[ClientNameAttribute("titleFormatSpecifiers")]
	public FormatSpecifierDescription[] TitleFormatSpecifiers
	{
		get
		{
			return this._titleFormatSpecifiers;
		}
		set
		{
			this._titleFormatSpecifiers = value;
			this.MarkDirty("TitleFormatSpecifiers");
		}
	}
	/// <summary>
	/// The highlight label's text, angle, extent, brush and format mirror the title properties but
	/// share no fields with them.
	/// </summary>
	private string _highlightLabelText;
	[ClientNameAttribute("highlightLabelText")]
	public string HighlightLabelText
	{
		get
		{
			return this._highlightLabelText;
		}
		set
		{
			this._highlightLabelText = value;
			this.MarkDirty("HighlightLabelText");
		}
	}
	private double _highlightLabelAngle;
	[ClientNameAttribute("highlightLabelAngle")]
	public double HighlightLabelAngle
	{
		get
		{
			return this._highlightLabelAngle;
		}
		set
		{
			this._highlightLabelAngle = value;
			this.MarkDirty("HighlightLabelAngle");
		}
	}
	private double _highlightLabelExtent;
	[ClientNameAttribute("highlightLabelExtent")]
	public double HighlightLabelExtent
	{
		get
		{
			return this._highlightLabelExtent;
		}
		set
		{
			this._highlightLabelExtent = value;
			this.MarkDirty("HighlightLabelExtent");
		}
	}
	private string _highlightLabelBrush;
	[ClientNameAttribute("highlightLabelBrush")]
	public string HighlightLabelBrush
	{
		get
		{
			return this._highlightLabelBrush;
		}
		set
		{
			this._highlightLabelBrush = value;
			this.MarkDirty("HighlightLabelBrush");
		}
	}
	private bool _highlightLabelDisplaysValue;
	[ClientNameAttribute("highlightLabelDisplaysValue")]
	public bool HighlightLabelDisplaysValue
	{
		get
		{
			return this._highlightLabelDisplaysValue;
		}
		set
		{
			this._highlightLabelDisplaysValue = value;
			this.MarkDirty("HighlightLabelDisplaysValue");
		}
	}
	private bool _highlightLabelSnapsToNeedlePivot;
	[ClientNameAttribute("highlightLabelSnapsToNeedlePivot")]
	public bool HighlightLabelSnapsToNeedlePivot
	{
		get
		{
			return this._highlightLabelSnapsToNeedlePivot;
		}
		set
		{
			this._highlightLabelSnapsToNeedlePivot = value;
			this.MarkDirty("HighlightLabelSnapsToNeedlePivot");
		}
	}
	private string _highlightLabelFormat;
	[ClientNameAttribute("highlightLabelFormat")]
	public string HighlightLabelFormat
	{
		get
		{
			return this._highlightLabelFormat;
		}
		set
		{
			this._highlightLabelFormat = value;
			this.MarkDirty("HighlightLabelFormat");
		}
	}
	private FormatSpecifierDescription[] _highlightLabelFormatSpecifiers;
	[ClientNameAttribute("highlightLabelFormatSpecifiers")]
	public FormatSpecifierDescription[] HighlightLabelFormatSpecifiers
	{
		get
		{
			return this._highlightLabelFormatSpecifiers;
		}
		set
		{
			this._highlightLabelFormatSpecifiers = value;
			this.MarkDirty("HighlightLabelFormatSpecifiers");
		}
	}
	/// <summary>
	/// From here to the end of the class, every property also carries NativePropertyAttribute next
	/// to its ClientNameAttribute. The getter and setter pattern is otherwise unchanged.
	/// </summary>
	private string _highlightLabelFontFamily;
	[ClientNameAttribute("highlightLabelFontFamily")]
	[NativePropertyAttribute()]
	public string HighlightLabelFontFamily
	{
		get
		{
			return this._highlightLabelFontFamily;
		}
		set
		{
			this._highlightLabelFontFamily = value;
			this.MarkDirty("HighlightLabelFontFamily");
		}
	}
	/// <summary>
	/// Separate from FontSize. An unassigned HighlightLabelFontSize reads 0, not the general font
	/// size.
	/// </summary>
	private double _highlightLabelFontSize;
	[ClientNameAttribute("highlightLabelFontSize")]
	[NativePropertyAttribute()]
	public double HighlightLabelFontSize
	{
		get
		{
			return this._highlightLabelFontSize;
		}
		set
		{
			this._highlightLabelFontSize = value;
			this.MarkDirty("HighlightLabelFontSize");
		}
	}
	private string _highlightLabelFontStyle;
	[ClientNameAttribute("highlightLabelFontStyle")]
	[NativePropertyAttribute()]
	public string HighlightLabelFontStyle
	{
		get
		{
			return this._highlightLabelFontStyle;
		}
		set
		{
			this._highlightLabelFontStyle = value;
			this.MarkDirty("HighlightLabelFontStyle");
		}
	}
	private string _highlightLabelFontWeight;
	[ClientNameAttribute("highlightLabelFontWeight")]
	[NativePropertyAttribute()]
	public string HighlightLabelFontWeight
	{
		get
		{
			return this._highlightLabelFontWeight;
		}
		set
		{
			this._highlightLabelFontWeight = value;
			this.MarkDirty("HighlightLabelFontWeight");
		}
	}
	/// <summary>
	/// The subtitle font fields are independent of both the title font fields and the general font
	/// fields.
	/// </summary>
	private string _subtitleFontFamily;
	[ClientNameAttribute("subtitleFontFamily")]
	[NativePropertyAttribute()]
	public string SubtitleFontFamily
	{
		get
		{
			return this._subtitleFontFamily;
		}
		set
		{
			this._subtitleFontFamily = value;
			this.MarkDirty("SubtitleFontFamily");
		}
	}
	private double _subtitleFontSize;
	[ClientNameAttribute("subtitleFontSize")]
	[NativePropertyAttribute()]
	public double SubtitleFontSize
	{
		get
		{
			return this._subtitleFontSize;
		}
		set
		{
			this._subtitleFontSize = value;
			this.MarkDirty("SubtitleFontSize");
		}
	}
	private string _subtitleFontStyle;
	[ClientNameAttribute("subtitleFontStyle")]
	[NativePropertyAttribute()]
	public string SubtitleFontStyle
	{
		get
		{
			return this._subtitleFontStyle;
		}
		set
		{
			this._subtitleFontStyle = value;
			this.MarkDirty("SubtitleFontStyle");
		}
	}
	private string _subtitleFontWeight;
	[ClientNameAttribute("subtitleFontWeight")]
	[NativePropertyAttribute()]
	public string SubtitleFontWeight
	{
		get
		{
			return this._subtitleFontWeight;
		}
		set
		{
			this._subtitleFontWeight = value;
			this.MarkDirty("SubtitleFontWeight");
		}
	}
	/// <summary>
	/// Title font settings are four separate fields; setting Font or FontFamily does not fill them.
	/// </summary>
	private string _titleFontFamily;
	[ClientNameAttribute("titleFontFamily")]
	[NativePropertyAttribute()]
	public string TitleFontFamily
	{
		get
		{
			return this._titleFontFamily;
		}
		set
		{
			this._titleFontFamily = value;
			this.MarkDirty("TitleFontFamily");
		}
	}
	private double _titleFontSize;
	[ClientNameAttribute("titleFontSize")]
	[NativePropertyAttribute()]
	public double TitleFontSize
	{
		get
		{
			return this._titleFontSize;
		}
		set
		{
			this._titleFontSize = value;
			this.MarkDirty("TitleFontSize");
		}
	}
	private string _titleFontStyle;
	[ClientNameAttribute("titleFontStyle")]
	[NativePropertyAttribute()]
	public string TitleFontStyle
	{
		get
		{
			return this._titleFontStyle;
		}
		set
		{
			this._titleFontStyle = value;
			this.MarkDirty("TitleFontStyle");
		}
	}
	private string _titleFontWeight;
	[ClientNameAttribute("titleFontWeight")]
	[NativePropertyAttribute()]
	public string TitleFontWeight
	{
		get
		{
			return this._titleFontWeight;
		}
		set
		{
			this._titleFontWeight = value;
			this.MarkDirty("TitleFontWeight");
		}
	}
	/// <summary>
	/// The backing field drops the Ref suffix, while the property, its client name and its
	/// MarkDirty string all keep it.
	/// </summary>
	private string _alignTitle;
	[ClientNameAttribute("alignTitleRef")]
	[NativePropertyAttribute()]
	public string AlignTitleRef
	{
		get
		{
			return this._alignTitle;
		}
		set
		{
			this._alignTitle = value;
			this.MarkDirty("AlignTitleRef");
		}
	}
	private string _alignSubtitle;
	[ClientNameAttribute("alignSubtitleRef")]
	[NativePropertyAttribute()]
	public string AlignSubtitleRef
	{
		get
		{
			return this._alignSubtitle;
		}
		set
		{
			this._alignSubtitle = value;
			this.MarkDirty("AlignSubtitleRef");
		}
	}
	private string _alignHighlightLabel;
	[ClientNameAttribute("alignHighlightLabelRef")]
	[NativePropertyAttribute()]
	public string AlignHighlightLabelRef
	{
		get
		{
			return this._alignHighlightLabel;
		}
		set
		{
			this._alignHighlightLabel = value;
			this.MarkDirty("AlignHighlightLabelRef");
		}
	}
	/// <summary>
	/// Holds a string only; this class neither looks it up nor calls anything with it.
	/// </summary>
	private string _formatTitle;
	[ClientNameAttribute("formatTitleRef")]
	[NativePropertyAttribute()]
	public string FormatTitleRef
	{
		get
		{
			return this._formatTitle;
		}
		set
		{
			this._formatTitle = value;
			this.MarkDirty("FormatTitleRef");
		}
	}
	private string _formatSubtitle;
	[ClientNameAttribute("formatSubtitleRef")]
	[NativePropertyAttribute()]
	public string FormatSubtitleRef
	{
		get
		{
			return this._formatSubtitle;
		}
		set
		{
			this._formatSubtitle = value;
			this.MarkDirty("FormatSubtitleRef");
		}
	}
	private string _formatHighlightLabel;
	[ClientNameAttribute("formatHighlightLabelRef")]
	[NativePropertyAttribute()]
	public string FormatHighlightLabelRef
	{
		get
		{
			return this._formatHighlightLabel;
		}
		set
		{
			this._formatHighlightLabel = value;
			this.MarkDirty("FormatHighlightLabelRef");
		}
	}
	/// <summary>
	/// FormatLabelRef and AlignLabelRef follow the same string-only pattern as the title, subtitle
	/// and highlight-label Ref properties.
	/// </summary>
	private string _formatLabel;
	[ClientNameAttribute("formatLabelRef")]
	[NativePropertyAttribute()]
	public string FormatLabelRef
	{
		get
		{
			return this._formatLabel;
		}
		set
		{
			this._formatLabel = value;
			this.MarkDirty("FormatLabelRef");
		}
	}
	private string _alignLabel;
	[ClientNameAttribute("alignLabelRef")]
	[NativePropertyAttribute()]
	public string AlignLabelRef
	{
		get
		{
			return this._alignLabel;
		}
		set
		{
			this._alignLabel = value;
			this.MarkDirty("AlignLabelRef");
		}
	}
	/// <summary>
	/// Stores a string only. This class raises no event when Value changes, and setting Value does
	/// not touch this field.
	/// </summary>
	private string _valueChanged;
	[ClientNameAttribute("valueChangedRef")]
	[NativePropertyAttribute()]
	public string ValueChangedRef
	{
		get
		{
			return this._valueChanged;
		}
		set
		{
			this._valueChanged = value;
			this.MarkDirty("ValueChangedRef");
		}
	}
	/// <summary>
	/// Kept apart from ValueChangedRef, and setting HighlightValue never reads or changes it.
	/// </summary>
	private string _highlightValueChanged;
	[ClientNameAttribute("highlightValueChangedRef")]
	[NativePropertyAttribute()]
	public string HighlightValueChangedRef
	{
		get
		{
			return this._highlightValueChanged;
		}
		set
		{
			this._highlightValueChanged = value;
			this.MarkDirty("HighlightValueChangedRef");
		}
	}
	/// <summary>
	/// Unlike the other fields, this field's name starts with a capital letter, but it is used
	/// exactly like them, and its MarkDirty string is still the property name.
	/// </summary>
	private string _ActualMinimumValueChange;
	[ClientNameAttribute("actualMinimumValueChangeRef")]
	[NativePropertyAttribute()]
	public string ActualMinimumValueChangeRef
	{
		get
		{
			return this._ActualMinimumValueChange;
		}
		set
		{
			this._ActualMinimumValueChange = value;
			this.MarkDirty("ActualMinimumValueChangeRef");
		}
	}
	/// <summary>
	/// The last property follows the same pattern: it stores the string and then calls MarkDirty
	/// with "ActualMaximumValueChangeRef".
	/// </summary>
	private string _ActualMaximumValueChange;
	[ClientNameAttribute("actualMaximumValueChangeRef")]
	[NativePropertyAttribute()]
	public string ActualMaximumValueChangeRef
	{
		get
		{
			return this._ActualMaximumValueChange;
		}
		set
		{
			this._ActualMaximumValueChange = value;
			this.MarkDirty("ActualMaximumValueChangeRef");
		}
	}
}
}
