/*
 * Holds a flat, settable record of a linear gauge's configuration, with one backing field per
 * property and nothing computed inside the class. Every setter stores the incoming value unchanged
 * and then calls the inherited MarkDirty with a string literal equal to the property's own name,
 * so the base class gets one change signal per assignment, in the order the setters run. Most
 * properties also carry a ClientName attribute holding the camelCase form of that name, and the
 * six string properties ending in Ref also carry NativeProperty. No setter compares against the
 * previous value or checks ranges, so every assignment, repeated or not, produces a MarkDirty
 * call.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description {

    [DontObfuscate]
    [DontHide]
    public class LinearGaugeDescription : Description {
		
        /// <summary>
        /// Read-only and virtual, so a derived description can report a different kind string. It
        /// has no setter and no ClientName, and it never calls MarkDirty, so it never shows up
        /// among the names reported as changed.
        /// </summary>
        public virtual string Type { get { return "LinearGauge"; } }

        #region FontFamily
        /// <summary>
        /// Like every field here, it starts at its type's default: null for strings and arrays, 0
        /// for numbers and false for bools. The constructor does not go through the setters, so
        /// those defaults are never reported to MarkDirty.
        /// </summary>
        string _fontFamily;

        /// <summary>
        /// This property and the six after it, through Background, are the only settable properties
        /// without a ClientName attribute. They still report changes through MarkDirty exactly like
        /// the attributed ones.
        /// </summary>
        public string FontFamily {
            get {
                return _fontFamily;
            }
            set {
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
        }
        #endregion

        #region FontSize
        /// <summary>
        /// A double with no unit or range enforced. Assigning 0, a negative number or NaN is stored
        /// as is and still triggers MarkDirty("FontSize").
        /// </summary>
        double _fontSize;

        public double FontSize {
            get {
                return _fontSize;
            }
            set {
                _fontSize = value;
                MarkDirty("FontSize");
            }
        }
        #endregion

        #region FontWeight
        /// <summary>
        /// Kept as free text rather than an enum or number, so any string, including null or an
        /// empty one, is accepted and reported.
        /// </summary>
        string _fontWeight;

        public string FontWeight {
            get {
                return _fontWeight;
            }
            set {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
        }
        #endregion

        #region FontStyle
        /// <summary>
        /// Same free-text handling as FontWeight: the setter never interprets the value and only
        /// stores and reports it.
        /// </summary>
        string _fontStyle;

        public string FontStyle {
            get {
                return _fontStyle;
            }
            set {
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
        }
        #endregion

        #region Width
        /// <summary>
        /// Width and Height are strings, not doubles, so values are passed along exactly as
        /// written, with no parsing or unit conversion in this class.
        /// </summary>
        string _width;

        public string Width {
            get {
                return _width;
            }
            set {
                _width = value;
                MarkDirty("Width");
            }
        }
        #endregion

        #region Height
        /// <summary>
        /// Independent of Width; setting one never changes or reports the other.
        /// </summary>
        string _height;

        public string Height {
            get {
                return _height;
            }
            set {
                _height = value;
                MarkDirty("Height");
            }
        }
        #endregion

        #region Background
        /// <summary>
        /// Stored verbatim and reported under the name "Background"; this class does not tie it to
        /// BackingBrush or any other brush property.
        /// </summary>
        string _background;

        public string Background {
            get {
                return _background;
            }
            set {
                _background = value;
                MarkDirty("Background");
            }
        }
        #endregion

        /// <summary>
        /// Empty on purpose in effect: every field keeps its language default, and no MarkDirty
        /// call happens until a setter runs.
        /// </summary>
        public LinearGaugeDescription() {
        }

        #region TransitionProgress
        /// <summary>
        /// A double with no clamping, so values outside any expected span, for example 1.5 or -1,
        /// are kept and reported unchanged.
        /// </summary>
        double _transitionProgress;

        [ClientName("transitionProgress")]
        public double TransitionProgress {
            get {
                return _transitionProgress;
            }
            set {
                _transitionProgress = value;
                MarkDirty("TransitionProgress");
            }
        }
        #endregion TransitionProgress

        #region Orientation
        /// <summary>
        /// A plain string instead of an enum, so a misspelled value is accepted here and passed
        /// along unchanged.
        /// </summary>
        string _orientation;

        [ClientName("orientation")]
        public string Orientation {
            get { return _orientation; }
            set {
                _orientation = value;
                MarkDirty("Orientation");
            }
        }
        #endregion Orientation

        #region Ranges
        /// <summary>
        /// The setter keeps a reference to the caller's array rather than a copy. Replacing an
        /// element, as in Ranges[0] = other, changes this description without any MarkDirty call.
        /// Only assigning a whole array through the setter reports "Ranges".
        /// </summary>
        LinearGraphRangeDescription[] _ranges;

        [ClientName("ranges")]
        public LinearGraphRangeDescription[] Ranges {
            get {
                return _ranges;
            }
            set {
                _ranges = value;
                MarkDirty("Ranges");
            }
        }
        #endregion Ranges

        #region RangeBrushes
        /// <summary>
        /// Shares the same reference rule as Ranges: edits made inside the array after assignment
        /// go unreported. Nothing here ties its length to the length of Ranges.
        /// </summary>
        string[] _rangeBrushes;

        [ClientName("rangeBrushes")]
        public string[] RangeBrushes {
            get {
                return _rangeBrushes;
            }
            set {
                _rangeBrushes = value;
                MarkDirty("RangeBrushes");
            }
        }
        #endregion RangeBrushes

        #region RangeOutlines
        /// <summary>
        /// Independent of RangeBrushes. The two arrays may differ in length or be null without any
        /// check.
        /// </summary>
        string[] _rangeOutlines;

        [ClientName("rangeOutlines")]
        public string[] RangeOutlines {
            get {
                return _rangeOutlines;
            }
            set {
                _rangeOutlines = value;
                MarkDirty("RangeOutlines");
            }
        }
        #endregion RangeOutlines

        #region MinimumValue
        /// <summary>
        /// Nothing enforces MinimumValue &lt; MaximumValue. Setting MinimumValue = 100 while
        /// MaximumValue is still its default 0 is stored as is and reports only "MinimumValue".
        /// </summary>
        double _minimumValue;

        [ClientName("minimumValue")]
        public double MinimumValue {
            get {
                return _minimumValue;
            }
            set {
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }
        #endregion MinimumValue

        #region ActualMinimumValue
        /// <summary>
        /// A separate field from MinimumValue. Setting either one never updates the other, and each
        /// reports only its own name.
        /// </summary>
        double _actualMinimumValue;

        [ClientName("actualMinimumValue")]
        public double ActualMinimumValue {
            get {
                return _actualMinimumValue;
            }
            set {
                _actualMinimumValue = value;
                MarkDirty("ActualMinimumValue");
            }
        }
        #endregion ActualMinimumValue



        #region MaximumValue
        /// <summary>
        /// Pairs with MinimumValue by name only; the two setters do not read each other.
        /// </summary>
        double _maximumValue;

        [ClientName("maximumValue")]
        public double MaximumValue {
            get {
                return _maximumValue;
            }
            set {
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }
        #endregion MaximumValue

        #region ActualMaximumValue
        /// <summary>
        /// Like ActualMinimumValue, this is settable and stored independently of MaximumValue
        /// rather than derived from it.
        /// </summary>
        double _actualMaximumValue;

        [ClientName("actualMaximumValue")]
        public double ActualMaximumValue {
            get {
                return _actualMaximumValue;
            }
            set {
                _actualMaximumValue = value;
                MarkDirty("ActualMaximumValue");
            }
        }
        #endregion ActualMaximumValue

        #region Value
        /// <summary>
        /// Not clamped to the minimum and maximum: with MinimumValue 0 and MaximumValue 100,
        /// setting Value = 150 stores 150. Setting Value = 42 twice calls MarkDirty("Value") twice,
        /// because no equality check is made.
        /// </summary>
        double _value;

        [ClientName("value")]
        public double Value {
            get {
                return _value;
            }
            set {
                _value = value;
                MarkDirty("Value");
            }
        }
        #endregion Value

        #region NeedleShape

        /// <summary>
        /// Free-text shape name; it is stored and reported but not checked against any list of
        /// shapes.
        /// </summary>
        string _needleShape;

        [ClientName("needleShape")]
        public string NeedleShape {
            get {
                return _needleShape;
            }
            set {
                _needleShape = value;
                MarkDirty("NeedleShape");
            }
        }
        #endregion

        #region NeedleName

        /// <summary>
        /// Stored and reported independently of NeedleShape.
        /// </summary>
        string _needleName;

        [ClientName("needleName")]
        public string NeedleName {
            get {
                return _needleName;
            }
            set {
                _needleName = value;
                MarkDirty("NeedleName");
            }
        }
        #endregion

        #region RangeInnerExtent
        /// <summary>
        /// The inner and outer extents of the ranges, scale and needle are six separate doubles. No
        /// setter requires inner to be below outer, so an inner of 0.8 with an outer of 0.2 is
        /// accepted.
        /// </summary>
        double _rangeInnerExtent;

        [ClientName("rangeInnerExtent")]
        public double RangeInnerExtent {
            get {
                return _rangeInnerExtent;
            }
            set {
                _rangeInnerExtent = value;
                MarkDirty("RangeInnerExtent");
            }
        }
        #endregion RangeInnerExtent

        #region ScaleInnerExtent
        /// <summary>
        /// Reported as "ScaleInnerExtent" and unrelated to RangeInnerExtent in this class, even
        /// though the two hold the same kind of value.
        /// </summary>
        double _scaleInnerExtent;

        [ClientName("scaleInnerExtent")]
        public double ScaleInnerExtent {
            get {
                return _scaleInnerExtent;
            }
            set {
                _scaleInnerExtent = value;
                MarkDirty("ScaleInnerExtent");
            }
        }
        #endregion ScaleInnerExtent

        #region RangeOuterExtent
        /// <summary>
        /// Independent of RangeInnerExtent. Each half of the pair reports only itself when set.
        /// </summary>
        double _rangeOuterExtent;

        [ClientName("rangeOuterExtent")]
        public double RangeOuterExtent {
            get {
                return _rangeOuterExtent;
            }
            set {
                _rangeOuterExtent = value;
                MarkDirty("RangeOuterExtent");
            }
        }
        #endregion RangeOuterExtent

        #region ScaleOuterExtent
        /// <summary>
        /// Same handling as the other extents: stored exactly as given, with no range check.
        /// </summary>
        double _scaleOuterExtent;

        [ClientName("scaleOuterExtent")]
        public double ScaleOuterExtent {
            get {
                return _scaleOuterExtent;
            }
            set {
                _scaleOuterExtent = value;
                MarkDirty("ScaleOuterExtent");
            }
        }
        #endregion ScaleOuterExtent

        #region NeedleInnerExtent
        /// <summary>
        /// The needle geometry uses eight related doubles: inner and outer extents, base widths,
        /// point widths and point extents. Each is stored and reported alone, so setting several of
        /// them produces one MarkDirty call per setter, in call order.
        /// </summary>
        double _needleInnerExtent;

        [ClientName("needleInnerExtent")]
        public double NeedleInnerExtent {
            get {
                return _needleInnerExtent;
            }
            set {
                _needleInnerExtent = value;
                MarkDirty("NeedleInnerExtent");
            }
        }
        #endregion NeedleInnerExtent

        #region NeedleOuterExtent
        /// <summary>
        /// Paired with NeedleInnerExtent by name only; neither setter checks or adjusts the other.
        /// </summary>
        double _needleOuterExtent;

        [ClientName("needleOuterExtent")]
        public double NeedleOuterExtent {
            get {
                return _needleOuterExtent;
            }
            set {
                _needleOuterExtent = value;
                MarkDirty("NeedleOuterExtent");
            }
        }
        #endregion NeedleOuterExtent

        #region NeedleInnerBaseWidth
        /// <summary>
        /// Accepts any double, including negatives, and reports "NeedleInnerBaseWidth".
        /// </summary>
        double _needleInnerBaseWidth;

        [ClientName("needleInnerBaseWidth")]
        public double NeedleInnerBaseWidth {
            get {
                return _needleInnerBaseWidth;
            }
            set {
                _needleInnerBaseWidth = value;
                MarkDirty("NeedleInnerBaseWidth");
            }
        }
        #endregion NeedleInnerBaseWidth


        #region NeedleOuterBaseWidth
        /// <summary>
        /// Separate from NeedleInnerBaseWidth; changing one leaves the other as it was.
        /// </summary>
        double _needleOuterBaseWidth;

        [ClientName("needleOuterBaseWidth")]
        public double NeedleOuterBaseWidth {
            get {
                return _needleOuterBaseWidth;
            }
            set {
                _needleOuterBaseWidth = value;
                MarkDirty("NeedleOuterBaseWidth");
            }
        }
        #endregion NeedleOuterBaseWidth

        #region NeedleInnerPointWidth
        /// <summary>
        /// Point width and base width are independent fields, so no ordering between them is
        /// enforced here.
        /// </summary>
        double _needleInnerPointWidth;

        [ClientName("needleInnerPointWidth")]
        public double NeedleInnerPointWidth {
            get {
                return _needleInnerPointWidth;
            }
            set {
                _needleInnerPointWidth = value;
                MarkDirty("NeedleInnerPointWidth");
            }
        }
        #endregion NeedleInnerPointWidth

        #region NeedleOuterPointWidth
        /// <summary>
        /// Reported as "NeedleOuterPointWidth" and otherwise handled like the other needle widths.
        /// </summary>
        double _needleOuterPointWidth;

        [ClientName("needleOuterPointWidth")]
        public double NeedleOuterPointWidth {
            get {
                return _needleOuterPointWidth;
            }
            set {
                _needleOuterPointWidth = value;
                MarkDirty("NeedleOuterPointWidth");
            }
        }
        #endregion NeedleOuterPointWidth

        #region NeedleInnerPointExtent
        /// <summary>
        /// Point extents sit beside the needle's inner and outer extents but are not derived from
        /// them.
        /// </summary>
        double _needleInnerPointExtent;

        [ClientName("needleInnerPointExtent")]
        public double NeedleInnerPointExtent {
            get {
                return _needleInnerPointExtent;
            }
            set {
                _needleInnerPointExtent = value;
                MarkDirty("NeedleInnerPointExtent");
            }
        }
        #endregion NeedleInnerPointExtent

        #region NeedleOuterPointExtent
        /// <summary>
        /// Stored verbatim; no relation to NeedleOuterExtent is checked.
        /// </summary>
        double _needleOuterPointExtent;

        [ClientName("needleOuterPointExtent")]
        public double NeedleOuterPointExtent {
            get {
                return _needleOuterPointExtent;
            }
            set {
                _needleOuterPointExtent = value;
                MarkDirty("NeedleOuterPointExtent");
            }
        }
        #endregion NeedleOuterPointExtent

        #region Interval
        /// <summary>
        /// A double with no guard against 0 or negative values, so Interval = 0 is stored and
        /// reported like any other value.
        /// </summary>
        double _interval;

        [ClientName("interval")]
        public double Interval {
            get {
                return _interval;
            }
            set {
                _interval = value;
                MarkDirty("Interval");
            }
        }
        #endregion Interval

        #region TicksPostInitial
        /// <summary>
        /// TicksPostInitial and TicksPreTerminal are doubles stored independently of Interval and
        /// the value range.
        /// </summary>
        double _ticksPostInitial;

        [ClientName("ticksPostInitial")]
        public double TicksPostInitial {
            get {
                return _ticksPostInitial;
            }
            set {
                _ticksPostInitial = value;
                MarkDirty("TicksPostInitial");
            }
        }
        #endregion TicksPostInitial

        #region TicksPreTerminal
        /// <summary>
        /// Mirrors TicksPostInitial, with its own field and its own MarkDirty name.
        /// </summary>
        double _ticksPreTerminal;

        [ClientName("ticksPreTerminal")]
        public double TicksPreTerminal {
            get {
                return _ticksPreTerminal;
            }
            set {
                _ticksPreTerminal = value;
                MarkDirty("TicksPreTerminal");
            }
        }
        #endregion TicksPreTerminal

        #region LabelInterval
        /// <summary>
        /// Separate from Interval: tick and label spacing are two fields, and setting one never
        /// changes the other.
        /// </summary>
        double _labelInterval;

        [ClientName("labelInterval")]
        public double LabelInterval {
            get {
                return _labelInterval;
            }
            set {
                _labelInterval = value;
                MarkDirty("LabelInterval");
            }
        }
        #endregion LabelInterval

        #region LabelExtent
        /// <summary>
        /// Accepts any double and reports "LabelExtent".
        /// </summary>
        double _labelExtent;

        [ClientName("labelExtent")]
        public double LabelExtent {
            get {
                return _labelExtent;
            }
            set {
                _labelExtent = value;
                MarkDirty("LabelExtent");
            }
        }
        #endregion LabelExtent

        #region LabelsPostInitial
        /// <summary>
        /// The label counterparts of the tick post-initial and pre-terminal settings, held in their
        /// own fields.
        /// </summary>
        double _labelsPostInitial;

        [ClientName("labelsPostInitial")]
        public double LabelsPostInitial {
            get {
                return _labelsPostInitial;
            }
            set {
                _labelsPostInitial = value;
                MarkDirty("LabelsPostInitial");
            }
        }
        #endregion LabelsPostInitial

        #region LabelsPreTerminal
        /// <summary>
        /// Independent of TicksPreTerminal even though both carry a pre-terminal amount.
        /// </summary>
        double _labelsPreTerminal;

        [ClientName("labelsPreTerminal")]
        public double LabelsPreTerminal {
            get {
                return _labelsPreTerminal;
            }
            set {
                _labelsPreTerminal = value;
                MarkDirty("LabelsPreTerminal");
            }
        }
        #endregion LabelsPreTerminal

        #region MinorTickCount
        /// <summary>
        /// Typed as double rather than int, so a fractional value such as 2.5 is stored exactly as
        /// assigned.
        /// </summary>
        double _minorTickCount;

        [ClientName("minorTickCount")]
        public double MinorTickCount {
            get {
                return _minorTickCount;
            }
            set {
                _minorTickCount = value;
                MarkDirty("MinorTickCount");
            }
        }
        #endregion MinorTickCount

        #region TickStartExtent
        /// <summary>
        /// Tick start and end extents are two independent doubles; no check keeps the start below
        /// the end.
        /// </summary>
        double _tickStartExtent;

        [ClientName("tickStartExtent")]
        public double TickStartExtent {
            get {
                return _tickStartExtent;
            }
            set {
                _tickStartExtent = value;
                MarkDirty("TickStartExtent");
            }
        }
        #endregion TickStartExtent

        #region TickEndExtent
        /// <summary>
        /// Paired with TickStartExtent by name only.
        /// </summary>
        double _tickEndExtent;

        [ClientName("tickEndExtent")]
        public double TickEndExtent {
            get {
                return _tickEndExtent;
            }
            set {
                _tickEndExtent = value;
                MarkDirty("TickEndExtent");
            }
        }
        #endregion TickEndExtent


        #region TickStrokeThickness
        /// <summary>
        /// A stroke width stored as given; 0 and negative values are not rejected.
        /// </summary>
        double _tickStrokeThickness;

        [ClientName("tickStrokeThickness")]
        public double TickStrokeThickness {
            get {
                return _tickStrokeThickness;
            }
            set {
                _tickStrokeThickness = value;
                MarkDirty("TickStrokeThickness");
            }
        }
        #endregion TickStrokeThickness

        #region TickBrush
        /// <summary>
        /// Brushes throughout this class are strings, stored verbatim without parsing.
        /// </summary>
        string _tickBrush;

        [ClientName("tickBrush")]
        public string TickBrush {
            get {
                return _tickBrush;
            }
            set {
                _tickBrush = value;
                MarkDirty("TickBrush");
            }
        }
        #endregion TickBrush

        #region FontBrush
        /// <summary>
        /// Separate from FontFamily and the other font settings; setting it reports only
        /// "FontBrush".
        /// </summary>
        string _fontBrush;

        [ClientName("fontBrush")]
        public string FontBrush {
            get {
                return _fontBrush;
            }
            set {
                _fontBrush = value;
                MarkDirty("FontBrush");
            }
        }
        #endregion FontBrush



        #region NeedleBreadth
        /// <summary>
        /// Stored separately from the needle base and point widths, with no link to them in this
        /// class.
        /// </summary>
        double _needleBreadth;

        [ClientName("needleBreadth")]
        public double NeedleBreadth {
            get {
                return _needleBreadth;
            }
            set {
                _needleBreadth = value;
                MarkDirty("NeedleBreadth");
            }
        }
        #endregion NeedleBreadth

        #region NeedleBrush
        /// <summary>
        /// NeedleBrush, NeedleOutline and NeedleStrokeThickness form a fill, outline and stroke
        /// trio. Each is set and reported on its own.
        /// </summary>
        string _needleBrush;

        [ClientName("needleBrush")]
        public string NeedleBrush {
            get {
                return _needleBrush;
            }
            set {
                _needleBrush = value;
                MarkDirty("NeedleBrush");
            }
        }
        #endregion NeedleBrush

        #region NeedleOutline
        /// <summary>
        /// Any string, including null, is kept and reported as "NeedleOutline".
        /// </summary>
        string _needleOutline;

        [ClientName("needleOutline")]
        public string NeedleOutline {
            get {
                return _needleOutline;
            }
            set {
                _needleOutline = value;
                MarkDirty("NeedleOutline");
            }
        }
        #endregion NeedleOutline

        #region NeedleStrokeThickness
        /// <summary>
        /// No lower bound on the thickness; the value is stored exactly as assigned.
        /// </summary>
        double _needleStrokeThickness;

        [ClientName("needleStrokeThickness")]
        public double NeedleStrokeThickness {
            get {
                return _needleStrokeThickness;
            }
            set {
                _needleStrokeThickness = value;
                MarkDirty("NeedleStrokeThickness");
            }
        }
        #endregion NeedleStrokeThickness

        #region MinorTickStartExtent
        /// <summary>
        /// The minor-tick extents, thickness and brush repeat the major-tick set in separate
        /// fields. Changing a major-tick setting never changes its minor counterpart.
        /// </summary>
        double _minorTickStartExtent;

        [ClientName("minorTickStartExtent")]
        public double MinorTickStartExtent {
            get {
                return _minorTickStartExtent;
            }
            set {
                _minorTickStartExtent = value;
                MarkDirty("MinorTickStartExtent");
            }
        }
        #endregion MinorTickStartExtent


        #region MinorTickEndExtent
        /// <summary>
        /// No ordering against MinorTickStartExtent is enforced.
        /// </summary>
        double _minorTickEndExtent;

        [ClientName("minorTickEndExtent")]
        public double MinorTickEndExtent {
            get {
                return _minorTickEndExtent;
            }
            set {
                _minorTickEndExtent = value;
                MarkDirty("MinorTickEndExtent");
            }
        }
        #endregion MinorTickEndExtent

        #region MinorTickStrokeThickness
        /// <summary>
        /// Independent of TickStrokeThickness.
        /// </summary>
        double _minorTickStrokeThickness;

        [ClientName("minorTickStrokeThickness")]
        public double MinorTickStrokeThickness {
            get {
                return _minorTickStrokeThickness;
            }
            set {
                _minorTickStrokeThickness = value;
                MarkDirty("MinorTickStrokeThickness");
            }
        }
        #endregion MinorTickStrokeThickness

        #region MinorTickBrush
        /// <summary>
        /// Stored verbatim and reported as "MinorTickBrush".
        /// </summary>
        string _minorTickBrush;

        [ClientName("minorTickBrush")]
        public string MinorTickBrush {
            get {
                return _minorTickBrush;
            }
            set {
                _minorTickBrush = value;
                MarkDirty("MinorTickBrush");
            }
        }
        #endregion MinorTickBrush




        #region IsScaleInverted
        /// <summary>
        /// A bool that starts false. Assigning false again still calls MarkDirty, because the
        /// setter does not compare values.
        /// </summary>
        bool _isScaleInverted;

        [ClientName("isScaleInverted")]
        public bool IsScaleInverted {
            get {
                return _isScaleInverted;
            }
            set {
                _isScaleInverted = value;
                MarkDirty("IsScaleInverted");
            }
        }
        #endregion IsScaleInverted

        #region BackingBrush
        /// <summary>
        /// The backing settings (brush, outline, stroke thickness, inner and outer extents) are
        /// five separate fields, each reported under its own name.
        /// </summary>
        string _backingBrush;

        [ClientName("backingBrush")]
        public string BackingBrush {
            get {
                return _backingBrush;
            }
            set {
                _backingBrush = value;
                MarkDirty("BackingBrush");
            }
        }
        #endregion BackingBrush

        #region BackingOutline
        /// <summary>
        /// Paired with BackingBrush only by name; each setter touches its own field.
        /// </summary>
        string _backingOutline;

        [ClientName("backingOutline")]
        public string BackingOutline {
            get {
                return _backingOutline;
            }
            set {
                _backingOutline = value;
                MarkDirty("BackingOutline");
            }
        }
        #endregion BackingOutline

        #region BackingStrokeThickness
        /// <summary>
        /// Accepts any double, including negatives.
        /// </summary>
        double _backingStrokeThickness;

        [ClientName("backingStrokeThickness")]
        public double BackingStrokeThickness {
            get {
                return _backingStrokeThickness;
            }
            set {
                _backingStrokeThickness = value;
                MarkDirty("BackingStrokeThickness");
            }
        }
        #endregion BackingStrokeThickness

        #region BackingInnerExtent
        /// <summary>
        /// BackingInnerExtent and BackingOuterExtent are not checked against each other or against
        /// the scale extents.
        /// </summary>
        double _backingInnerExtent;

        [ClientName("backingInnerExtent")]
        public double BackingInnerExtent {
            get {
                return _backingInnerExtent;
            }
            set {
                _backingInnerExtent = value;
                MarkDirty("BackingInnerExtent");
            }
        }
        #endregion BackingInnerExtent

        #region BackingOuterExtent
        /// <summary>
        /// Stored and reported like BackingInnerExtent, with no cross-field adjustment.
        /// </summary>
        double _backingOuterExtent;

        [ClientName("backingOuterExtent")]
        public double BackingOuterExtent {
            get {
                return _backingOuterExtent;
            }
            set {
                _backingOuterExtent = value;
                MarkDirty("BackingOuterExtent");
            }
        }
        #endregion BackingOuterExtent

        #region ScaleStartExtent
        /// <summary>
        /// The scale's start and end extents are separate from ScaleInnerExtent and
        /// ScaleOuterExtent and from each other; none is derived from another.
        /// </summary>
        double _scaleStartExtent;

        [ClientName("scaleStartExtent")]
        public double ScaleStartExtent {
            get {
                return _scaleStartExtent;
            }
            set {
                _scaleStartExtent = value;
                MarkDirty("ScaleStartExtent");
            }
        }
        #endregion ScaleStartExtent

        #region ScaleEndExtent
        /// <summary>
        /// No check keeps ScaleEndExtent above ScaleStartExtent.
        /// </summary>
        double _scaleEndExtent;

        [ClientName("scaleEndExtent")]
        public double ScaleEndExtent {
            get {
                return _scaleEndExtent;
            }
            set {
                _scaleEndExtent = value;
                MarkDirty("ScaleEndExtent");
            }
        }
        #endregion ScaleEndExtent

        #region ScaleBrush
        /// <summary>
        /// The scale's brush, outline and stroke thickness follow the same independent fill,
        /// outline and stroke pattern as the needle and backing.
        /// </summary>
        string _scaleBrush;

        [ClientName("scaleBrush")]
        public string ScaleBrush {
            get {
                return _scaleBrush;
            }
            set {
                _scaleBrush = value;
                MarkDirty("ScaleBrush");
            }
        }
        #endregion ScaleBrush

        #region ScaleOutline
        /// <summary>
        /// Stored verbatim and reported as "ScaleOutline".
        /// </summary>
        string _scaleOutline;

        [ClientName("scaleOutline")]
        public string ScaleOutline {
            get {
                return _scaleOutline;
            }
            set {
                _scaleOutline = value;
                MarkDirty("ScaleOutline");
            }
        }
        #endregion ScaleOutline

        #region ScaleStrokeThickness
        /// <summary>
        /// A thickness with no bounds check.
        /// </summary>
        double _scaleStrokeThickness;

        [ClientName("scaleStrokeThickness")]
        public double ScaleStrokeThickness {
            get {
                return _scaleStrokeThickness;
            }
            set {
                _scaleStrokeThickness = value;
                MarkDirty("ScaleStrokeThickness");
            }
        }
        #endregion ScaleStrokeThickness

        #region MergeViewports
        /// <summary>
        /// A bool defaulting to false. Each assignment is reported even when the value does not
        /// change.
        /// </summary>
        bool _mergeViewports;

        [ClientName("mergeViewports")]
        public bool MergeViewports {
            get {
                return _mergeViewports;
            }
            set {
                _mergeViewports = value;
                MarkDirty("MergeViewports");
            }
        }
        #endregion MergeViewports

        #region IsNeedleDraggingEnabled
        /// <summary>
        /// Independent of IsHighlightNeedleDraggingEnabled; enabling one leaves the other as it
        /// was.
        /// </summary>
        bool _isNeedleDraggingEnabled;

        [ClientName("isNeedleDraggingEnabled")]
        public bool IsNeedleDraggingEnabled {
            get {
                return _isNeedleDraggingEnabled;
            }
            set {
                _isNeedleDraggingEnabled = value;
                MarkDirty("IsNeedleDraggingEnabled");
            }
        }
        #endregion IsNeedleDraggingEnabled
        
        #region IsHighlightNeedleDraggingEnabled
        /// <summary>
        /// Has its own field and MarkDirty name, separate from IsNeedleDraggingEnabled.
        /// </summary>
        bool _isHighlightNeedleDraggingEnabled;

        [ClientName("isHighlightNeedleDraggingEnabled")]
        public bool IsHighlightNeedleDraggingEnabled {
            get {
                return _isHighlightNeedleDraggingEnabled;
            }
            set {
                _isHighlightNeedleDraggingEnabled = value;
                MarkDirty("IsHighlightNeedleDraggingEnabled");
            }
        }
        #endregion IsHighlightNeedleDraggingEnabled

        #region FormatLabel
        /// <summary>
        /// This field backs LabelFormat. The similarly named _formatLabel further down backs
        /// FormatLabelRef, so the two are distinct values despite sharing a region name.
        /// </summary>
        string _labelFormat;

        [ClientName("labelFormat")]
        public string LabelFormat {
            get {
                return _labelFormat;
            }
            set {
                _labelFormat = value;
                MarkDirty("LabelFormat");
            }
        }
        #endregion


        #region FormatLabelSpecifier
        /// <summary>
        /// Holds the caller's array by reference, like Ranges. Editing its elements afterwards
        /// changes this description without a MarkDirty call.
        /// </summary>
        FormatSpecifierDescription[] _labelFormatSpecifiers;

        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers {
            get {
                return _labelFormatSpecifiers;
            }
            set {
                _labelFormatSpecifiers = value;
                MarkDirty("LabelFormatSpecifiers");
            }
        } 
        #endregion FormatLabelSpecifier

        #region TransitionDuration
        /// <summary>
        /// An int, unlike most numeric properties here. Negative values are accepted as given.
        /// </summary>
        int _transitionDuration;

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
        #endregion

        #region HighlightValue
        /// <summary>
        /// Separate from Value. Setting HighlightValue neither reads Value nor clamps to the
        /// minimum and maximum.
        /// </summary>
        double _highlightValue;

        [ClientName("highlightValue")]
        public double HighlightValue {
            get {
                return _highlightValue;
            }
            set {
                _highlightValue = value;
                MarkDirty("HighlightValue");
            }
        } 
        #endregion

        #region ActualHighlightValueOpacity
        /// <summary>
        /// Settable independently of HighlightValueOpacity; the two fields never update each other.
        /// </summary>
        double _actualHighlightValueOpacity;

        [ClientName("actualHighlightValueOpacity")]
        public double ActualHighlightValueOpacity {
            get {
                return _actualHighlightValueOpacity;
            }
            set {
                _actualHighlightValueOpacity = value;
                MarkDirty("ActualHighlightValueOpacity");
            }
        }
        #endregion ActualHighlightValueOpacity

        #region HighlightValueOpacity
        /// <summary>
        /// A double with no 0 to 1 clamp, so values such as 2 or -1 are stored unchanged.
        /// </summary>
        double _highlightValueOpacity;

        [ClientName("highlightValueOpacity")]
        public double HighlightValueOpacity {
            get {
                return _highlightValueOpacity;
            }
            set {
                _highlightValueOpacity = value;
                MarkDirty("HighlightValueOpacity");
            }
        }
        #endregion HighlightValueOpacity

        #region ActualHighlightValueDisplayMode
        /// <summary>
        /// Free-text mode held apart from HighlightValueDisplayMode, with its own MarkDirty name.
        /// </summary>
        string _actualHighlightValueDisplayMode;

        [ClientName("actualHighlightValueDisplayMode")]
        public string ActualHighlightValueDisplayMode {
            get {
                return _actualHighlightValueDisplayMode;
            }
            set {
                _actualHighlightValueDisplayMode = value;
                MarkDirty("ActualHighlightValueDisplayMode");
            }
        }
        #endregion ActualHighlightValueDisplayMode

        #region HighlightValueDisplayMode
        /// <summary>
        /// Any string is accepted; no check against a set of modes happens here.
        /// </summary>
        string _highlightValueDisplayMode;

        [ClientName("highlightValueDisplayMode")]
        public string HighlightValueDisplayMode {
            get {
                return _highlightValueDisplayMode;
            }
            set {
                _highlightValueDisplayMode = value;
                MarkDirty("HighlightValueDisplayMode");
            }
        }
        #endregion HighlightValueDisplayMode

        #region ShowToolTipTimeout
        /// <summary>
        /// An int with no check for negative or zero values.
        /// </summary>
        int _showToolTipTimeout;

        [ClientName("showToolTipTimeout")]
        public int ShowToolTipTimeout {
            get {
                return _showToolTipTimeout;
            }
            set {
                _showToolTipTimeout = value;
                MarkDirty("ShowToolTipTimeout");
            }
        }
        #endregion ShowToolTipTimeout

        #region ShowToolTip
        /// <summary>
        /// Starts false and is reported on every assignment, independently of ShowToolTipTimeout.
        /// </summary>
        bool _showToolTip;

        [ClientName("showToolTip")]
        public bool ShowToolTip {
            get {
                return _showToolTip;
            }
            set {
                _showToolTip = value;
                MarkDirty("ShowToolTip");
            }
        }
        #endregion ShowToolTip

        #region Font
        /// <summary>
        /// A single font string kept apart from FontFamily, FontSize, FontWeight and FontStyle.
        /// Setting it does not split it into those fields, and setting them does not rebuild it.
        /// </summary>
        string _font;

        [ClientName("font")]
        public string Font {
            get {
                return _font;
            }
            set {
                _font = value;
                MarkDirty("Font");
            }
        }
        #endregion

        #region PixelScalingRatio
        /// <summary>
        /// Stored independently of ActualPixelScalingRatio. A value of 0 is accepted as is.
        /// </summary>
        double _pixelScalingRatio;

        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio {
            get {
                return _pixelScalingRatio;
            }
            set {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        #endregion

        #region ActualPixelScalingRatio
        /// <summary>
        /// A separate field from PixelScalingRatio, reported under its own name.
        /// </summary>
        double _actualPixelScalingRatio;

        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio {
            get {
                return _actualPixelScalingRatio;
            }
            set {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }
        #endregion

        #region FormatLabel
        /// <summary>
        /// Backs FormatLabelRef rather than LabelFormat, even though this region shares the name
        /// FormatLabel with the earlier one.
        /// </summary>
        string _formatLabel;

        /// <summary>
        /// This and the five other Ref properties each hold a string marked NativeProperty. The
        /// setter stores the string unchanged and reports the full name ending in Ref.
        /// </summary>
        [NativeProperty]
        [ClientName("formatLabelRef")]
        public string FormatLabelRef {
            get {
                return _formatLabel;
            }
            set {
                _formatLabel = value;
                MarkDirty("FormatLabelRef");
            }
        }
        #endregion


        #region AlignLabel
        /// <summary>
        /// The field name drops the Ref suffix, but MarkDirty is called with "AlignLabelRef",
        /// matching the property.
        /// </summary>
        string _alignLabel;

        [NativeProperty]
        [ClientName("alignLabelRef")]
        public string AlignLabelRef {
            get {
                return _alignLabel;
            }
            set {
                _alignLabel = value;
                MarkDirty("AlignLabelRef");
            }
        }
        #endregion

        #region ValueChanged
        /// <summary>
        /// Stored and reported independently of the Value property itself; setting this string does
        /// not touch _value.
        /// </summary>
        string _valueChanged;

        [NativeProperty]
        [ClientName("valueChangedRef")]
        public string ValueChangedRef {
            get {
                return _valueChanged;
            }
            set {
                _valueChanged = value;
                MarkDirty("ValueChangedRef");
            }
        }
        #endregion

        #region HighlightValueChanged
        /// <summary>
        /// Separate from ValueChangedRef; each reference string reports only its own name.
        /// </summary>
        string _highlightValueChanged;

        [NativeProperty]
        [ClientName("highlightValueChangedRef")]
        public string HighlightValueChangedRef {
            get {
                return _highlightValueChanged;
            }
            set {
                _highlightValueChanged = value;
                MarkDirty("HighlightValueChangedRef");
            }
        }
        #endregion

        #region ActualMinimumValueChange
        /// <summary>
        /// The field is named with a capital letter after the underscore, unlike the other fields,
        /// but it is used only by ActualMinimumValueChangeRef.
        /// </summary>
        string _ActualMinimumValueChange;

        [NativeProperty]
        [ClientName("actualMinimumValueChangeRef")]
        public string ActualMinimumValueChangeRef {
            get {
                return _ActualMinimumValueChange;
            }
            set {
                _ActualMinimumValueChange = value;
                MarkDirty("ActualMinimumValueChangeRef");
            }
        }   

        #endregion

        #region ActualMaximumValueChange
        /// <summary>
        /// Follows the same pattern as ActualMinimumValueChangeRef and is independent of the
        /// ActualMaximumValue property.
        /// </summary>
        string _ActualMaximumValueChange;

        [NativeProperty]
        [ClientName("actualMaximumValueChangeRef")]
        public string ActualMaximumValueChangeRef {
            get {
                return _ActualMaximumValueChange;
            }
            set {
                _ActualMaximumValueChange = value;
                MarkDirty("ActualMaximumValueChangeRef");
            }
        }

        #endregion
	}
}
