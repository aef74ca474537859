/*
 * Holds the settable state of a bullet-graph control as a flat description object, and publishes
 * the metadata that says how each of its properties is typed and mapped. BulletGraphDescription
 * keeps one private field per property. Each setter writes its field and then calls MarkDirty with
 * the property's own name, so every change is reported under that name.
 * BulletGraphDescriptionMetadata builds one static string-to-string dictionary on first use, keyed
 * by those same property names. Register hands that dictionary and a constructor delegate to a
 * TypeDescriptionContext under the name "BulletGraph". Property names, MarkDirty strings and
 * metadata keys are identical throughout, so renaming one means renaming all three.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description of a bullet graph: a property bag with no behaviour beyond storing values and
    /// reporting which property changed, via the inherited MarkDirty call in every setter.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class BulletGraphDescription : Description
    {
        #region Private Fields
        /// <summary>
        /// Backing storage for the public properties below. No field has an initializer and the
        /// constructor assigns nothing, so numbers start at 0, booleans at false, and strings and
        /// arrays at null until a setter runs.
        /// </summary>
        private string _fontFamily;
        private double _fontSize;
        private string _fontWeight;
        private string _fontStyle;
        private string _width;
        private string _height;
        private string _background;
        private double _transitionProgress;
        private string _orientation;
        private string _scaleBackgroundBrush;
        private string _scaleBackgroundOutline;
        private double _scaleBackgroundThickness;
        /// <summary>
        /// Array fields hold whatever reference was assigned. The getter returns that same array,
        /// so a caller holding it shares it with this object.
        /// </summary>
        private LinearGraphRangeDescription[] _ranges;
        private string[] _rangeBrushes;
        private string[] _rangeOutlines;
        private double _minimumValue;
        /// <summary>
        /// Each actual value sits beside its requested one (minimum, maximum, highlight opacity,
        /// highlight display mode, pixel scaling ratio). No member of this class computes one from
        /// the other, so each holds only what a caller last assigned.
        /// </summary>
        private double _actualMinimumValue;
        private double _maximumValue;
        private double _actualMaximumValue;
        private double _targetValue;
        private string _targetValueName;
        private double _value;
        private string _valueName;
        private double _highlightValue;
        private double _actualHighlightValueOpacity;
        private double _highlightValueOpacity;
        private string _actualHighlightValueDisplayMode;
        private string _highlightValueDisplayMode;
        private double _rangeInnerExtent;
        private double _rangeOuterExtent;
        private double _valueInnerExtent;
        private double _valueOuterExtent;
        private double _interval;
        private double _ticksPostInitial;
        private double _ticksPreTerminal;
        private double _labelInterval;
        private double _labelExtent;
        private double _labelsPostInitial;
        private double _labelsPreTerminal;
        private double _minorTickCount;
        private double _tickStartExtent;
        private double _tickEndExtent;
        private double _tickStrokeThickness;
        private string _tickBrush;
        private string _fontBrush;
        private string _valueBrush;
        private string _valueOutline;
        private double _valueStrokeThickness;
        private double _minorTickStartExtent;
        private double _minorTickEndExtent;
        private double _minorTickStrokeThickness;
        private string _minorTickBrush;
        private bool _isScaleInverted;
        private string _backingBrush;
        private string _backingOutline;
        private double _backingStrokeThickness;
        private double _backingInnerExtent;
        private double _backingOuterExtent;
        private double _scaleStartExtent;
        private double _scaleEndExtent;
        private string _targetValueBrush;
        private double _targetValueBreadth;
        private double _targetValueInnerExtent;
        private double _targetValueOuterExtent;
        private string _targetValueOutline;
        private double _targetValueStrokeThickness;
        private bool _mergeViewports;
        private string _labelFormat;
        private FormatSpecifierDescription[] _labelFormatSpecifiers;
        private int _transitionDuration;
        private int _showToolTipTimeout;
        private bool _showToolTip;
        private string _font;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        /// <summary>
        /// These two fields back FormatLabelRef and AlignLabelRef. The field names drop the Ref
        /// suffix, but the setters still pass the full property names to MarkDirty.
        /// </summary>
        private string _formatLabel;
        private string _alignLabel;
        /// <summary>
        /// These fields back ActualMinimumValueChangeRef and ActualMaximumValueChangeRef. They keep
        /// a capitalized spelling unlike the other fields, which matters only inside this class.
        /// </summary>
        private string _ActualMinimumValueChange;
        private string _ActualMaximumValueChange;
        #endregion //Private Fields

        #region Public Properties

        /// <summary>
        /// The font, size, background and dimension properties have no ClientNameAttribute. Their
        /// metadata comes from RegisterOtherMetadata, with per-target mappings, rather than from
        /// the plain type entries in FillMetadata.
        /// </summary>
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
                // The setter does not compare against the old value, so assigning the same font
                // family again still calls MarkDirty. The field is written first, so anything
                // reacting to the dirty mark reads the new value.
                this.MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// A double with no range check: 0, the default, negative numbers and NaN are all stored as
        /// given. Its metadata routes it through a transform on one target only.
        /// </summary>
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                this.MarkDirty("FontSize");
            }
        }

        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }

        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }

        /// <summary>
        /// Width and Height are strings, not numbers. Their metadata names a DimensionTransform,
        /// but nothing here parses or checks the text, so any string, null included, is stored.
        /// </summary>
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                this.MarkDirty("Width");
            }
        }

        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                this.MarkDirty("Height");
            }
        }

        /// <summary>
        /// Background is a string, while its metadata types it as a Brush with a ColorTransform for
        /// a single target. The setter stores the text unchanged.
        /// </summary>
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                this.MarkDirty("Background");
            }
        }
        /// <summary>
        /// Read-only and virtual. The returned name is the same key that
        /// BulletGraphDescriptionMetadata.Register uses for the constructor delegate and the
        /// metadata. An override returning another name would therefore no longer match that
        /// registration. There is no setter, and MarkDirty is never called for it.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "BulletGraph";
            }
        }
        /// <summary>
        /// Parameterless, which lets the delegate in Register create instances with no arguments.
        /// It assigns nothing, so every field starts at its default and no setter has yet called
        /// MarkDirty.
        /// </summary>
        public BulletGraphDescription()
        {
        }


        /// <summary>
        /// From here on, ClientNameAttribute gives each property its lower-camel client name. The
        /// metadata key and the MarkDirty name stay the Pascal-case property name.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("transitionProgress")]
        public double TransitionProgress
        {
            get
            {
                return _transitionProgress;
            }
            set
            {
                _transitionProgress = value;
                this.MarkDirty("TransitionProgress");
            }
        }

        /// <summary>
        /// Stored as a plain string. Metadata declares it an exported LinearScaleOrientation whose
        /// names are Horizontal and Vertical, but the setter accepts any string, and the default is
        /// null, which is neither.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("orientation")]
        public string Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                _orientation = value;
                this.MarkDirty("Orientation");
            }
        }

        /// <summary>
        /// Scale background brush and outline are color strings typed Brush in metadata. The
        /// thickness beside them is a double defaulting to 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("scaleBackgroundBrush")]
        public string ScaleBackgroundBrush
        {
            get
            {
                return _scaleBackgroundBrush;
            }
            set
            {
                _scaleBackgroundBrush = value;
                this.MarkDirty("ScaleBackgroundBrush");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("scaleBackgroundOutline")]
        public string ScaleBackgroundOutline
        {
            get
            {
                return _scaleBackgroundOutline;
            }
            set
            {
                _scaleBackgroundOutline = value;
                this.MarkDirty("ScaleBackgroundOutline");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("scaleBackgroundThickness")]
        public double ScaleBackgroundThickness
        {
            get
            {
                return _scaleBackgroundThickness;
            }
            set
            {
                _scaleBackgroundThickness = value;
                this.MarkDirty("ScaleBackgroundThickness");
            }
        }

        /// <summary>
        /// Only assigning a whole new array runs this setter. Changing an element of the array
        /// returned by the getter calls no setter and marks nothing dirty, so an edit is reported
        /// only by reassigning the array.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("ranges")]
        public LinearGraphRangeDescription[] Ranges
        {
            get
            {
                return _ranges;
            }
            set
            {
                _ranges = value;
                this.MarkDirty("Ranges");
            }
        }

        /// <summary>
        /// RangeBrushes and RangeOutlines are string arrays typed BrushCollection in metadata.
        /// Their lengths are not tied to Ranges or to each other anywhere in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("rangeBrushes")]
        public string[] RangeBrushes
        {
            get
            {
                return _rangeBrushes;
            }
            set
            {
                _rangeBrushes = value;
                this.MarkDirty("RangeBrushes");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("rangeOutlines")]
        public string[] RangeOutlines
        {
            get
            {
                return _rangeOutlines;
            }
            set
            {
                _rangeOutlines = value;
                this.MarkDirty("RangeOutlines");
            }
        }

        /// <summary>
        /// MinimumValue and MaximumValue both start at 0, so until one is set they are equal. No
        /// setter keeps the minimum below the maximum; assigning 10 then 5 leaves a minimum above
        /// the maximum.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("minimumValue")]
        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                _minimumValue = value;
                this.MarkDirty("MinimumValue");
            }
        }

        /// <summary>
        /// Settable exactly like MinimumValue and marked dirty under its own name. Setting
        /// MinimumValue does not touch it, and setting it does not touch MinimumValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualMinimumValue")]
        public double ActualMinimumValue
        {
            get
            {
                return _actualMinimumValue;
            }
            set
            {
                _actualMinimumValue = value;
                this.MarkDirty("ActualMinimumValue");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("maximumValue")]
        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                _maximumValue = value;
                this.MarkDirty("MaximumValue");
            }
        }

        /// <summary>
        /// Independent of MaximumValue in the same way ActualMinimumValue is of MinimumValue. It
        /// has a matching event reference, ActualMaximumValueChangeRef, further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualMaximumValue")]
        public double ActualMaximumValue
        {
            get
            {
                return _actualMaximumValue;
            }
            set
            {
                _actualMaximumValue = value;
                this.MarkDirty("ActualMaximumValue");
            }
        }

        /// <summary>
        /// TargetValue and Value are doubles defaulting to 0, each paired with a name string
        /// defaulting to null. The setters do not check either value against the minimum or
        /// maximum.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValue")]
        public double TargetValue
        {
            get
            {
                return _targetValue;
            }
            set
            {
                _targetValue = value;
                this.MarkDirty("TargetValue");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValueName")]
        public string TargetValueName
        {
            get
            {
                return _targetValueName;
            }
            set
            {
                _targetValueName = value;
                this.MarkDirty("TargetValueName");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("value")]
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                this.MarkDirty("Value");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("valueName")]
        public string ValueName
        {
            get
            {
                return _valueName;
            }
            set
            {
                _valueName = value;
                this.MarkDirty("ValueName");
            }
        }

        /// <summary>
        /// HighlightValue defaults to 0 like Value, so an unset highlight equals an unset value.
        /// Nothing here distinguishes unset from zero.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("highlightValue")]
        public double HighlightValue
        {
            get
            {
                return _highlightValue;
            }
            set
            {
                _highlightValue = value;
                this.MarkDirty("HighlightValue");
            }
        }

        /// <summary>
        /// Requested and actual opacity are separate fields. Neither setter checks a range such as
        /// 0 to 1, so 2 or -1 is stored as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualHighlightValueOpacity")]
        public double ActualHighlightValueOpacity
        {
            get
            {
                return _actualHighlightValueOpacity;
            }
            set
            {
                _actualHighlightValueOpacity = value;
                this.MarkDirty("ActualHighlightValueOpacity");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("highlightValueOpacity")]
        public double HighlightValueOpacity
        {
            get
            {
                return _highlightValueOpacity;
            }
            set
            {
                _highlightValueOpacity = value;
                this.MarkDirty("HighlightValueOpacity");
            }
        }

        /// <summary>
        /// Both display-mode strings are typed HighlightedValueDisplayMode in metadata, with the
        /// names Auto, Hidden and Overlay. They default to null, which is none of those names, and
        /// the setters accept any text.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualHighlightValueDisplayMode")]
        public string ActualHighlightValueDisplayMode
        {
            get
            {
                return _actualHighlightValueDisplayMode;
            }
            set
            {
                _actualHighlightValueDisplayMode = value;
                this.MarkDirty("ActualHighlightValueDisplayMode");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("highlightValueDisplayMode")]
        public string HighlightValueDisplayMode
        {
            get
            {
                return _highlightValueDisplayMode;
            }
            set
            {
                _highlightValueDisplayMode = value;
                this.MarkDirty("HighlightValueDisplayMode");
            }
        }

        /// <summary>
        /// Range, value, backing and target-value extents are all doubles defaulting to 0. Nothing
        /// here requires the inner extent to stay below the outer one, so equal or reversed pairs
        /// are stored.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("rangeInnerExtent")]
        public double RangeInnerExtent
        {
            get
            {
                return _rangeInnerExtent;
            }
            set
            {
                _rangeInnerExtent = value;
                this.MarkDirty("RangeInnerExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("rangeOuterExtent")]
        public double RangeOuterExtent
        {
            get
            {
                return _rangeOuterExtent;
            }
            set
            {
                _rangeOuterExtent = value;
                this.MarkDirty("RangeOuterExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("valueInnerExtent")]
        public double ValueInnerExtent
        {
            get
            {
                return _valueInnerExtent;
            }
            set
            {
                _valueInnerExtent = value;
                this.MarkDirty("ValueInnerExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("valueOuterExtent")]
        public double ValueOuterExtent
        {
            get
            {
                return _valueOuterExtent;
            }
            set
            {
                _valueOuterExtent = value;
                this.MarkDirty("ValueOuterExtent");
            }
        }

        /// <summary>
        /// An Interval of 0, the default, is stored as is. The setter neither treats 0 specially
        /// nor rejects negative values. LabelInterval below follows the same rule.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("interval")]
        public double Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                _interval = value;
                this.MarkDirty("Interval");
            }
        }

        /// <summary>
        /// The post-initial and pre-terminal pairs for ticks and labels are independent doubles.
        /// Setting the tick pair does not change the label pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("ticksPostInitial")]
        public double TicksPostInitial
        {
            get
            {
                return _ticksPostInitial;
            }
            set
            {
                _ticksPostInitial = value;
                this.MarkDirty("TicksPostInitial");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("ticksPreTerminal")]
        public double TicksPreTerminal
        {
            get
            {
                return _ticksPreTerminal;
            }
            set
            {
                _ticksPreTerminal = value;
                this.MarkDirty("TicksPreTerminal");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("labelInterval")]
        public double LabelInterval
        {
            get
            {
                return _labelInterval;
            }
            set
            {
                _labelInterval = value;
                this.MarkDirty("LabelInterval");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("labelExtent")]
        public double LabelExtent
        {
            get
            {
                return _labelExtent;
            }
            set
            {
                _labelExtent = value;
                this.MarkDirty("LabelExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("labelsPostInitial")]
        public double LabelsPostInitial
        {
            get
            {
                return _labelsPostInitial;
            }
            set
            {
                _labelsPostInitial = value;
                this.MarkDirty("LabelsPostInitial");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("labelsPreTerminal")]
        public double LabelsPreTerminal
        {
            get
            {
                return _labelsPreTerminal;
            }
            set
            {
                _labelsPreTerminal = value;
                this.MarkDirty("LabelsPreTerminal");
            }
        }

        /// <summary>
        /// A count stored as a double, matching its Number:double metadata entry. A fractional
        /// value such as 2.5 is kept as is, not rounded.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("minorTickCount")]
        public double MinorTickCount
        {
            get
            {
                return _minorTickCount;
            }
            set
            {
                _minorTickCount = value;
                this.MarkDirty("MinorTickCount");
            }
        }

        /// <summary>
        /// Tick start and end extents, like the minor-tick pair further down, are plain doubles
        /// with no ordering check between start and end.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("tickStartExtent")]
        public double TickStartExtent
        {
            get
            {
                return _tickStartExtent;
            }
            set
            {
                _tickStartExtent = value;
                this.MarkDirty("TickStartExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("tickEndExtent")]
        public double TickEndExtent
        {
            get
            {
                return _tickEndExtent;
            }
            set
            {
                _tickEndExtent = value;
                this.MarkDirty("TickEndExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("tickStrokeThickness")]
        public double TickStrokeThickness
        {
            get
            {
                return _tickStrokeThickness;
            }
            set
            {
                _tickStrokeThickness = value;
                this.MarkDirty("TickStrokeThickness");
            }
        }

        /// <summary>
        /// Brushes and outlines in this class are strings and are typed Brush in metadata. An empty
        /// or null string is stored like any other.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("tickBrush")]
        public string TickBrush
        {
            get
            {
                return _tickBrush;
            }
            set
            {
                _tickBrush = value;
                this.MarkDirty("TickBrush");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("fontBrush")]
        public string FontBrush
        {
            get
            {
                return _fontBrush;
            }
            set
            {
                _fontBrush = value;
                this.MarkDirty("FontBrush");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("valueBrush")]
        public string ValueBrush
        {
            get
            {
                return _valueBrush;
            }
            set
            {
                _valueBrush = value;
                this.MarkDirty("ValueBrush");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("valueOutline")]
        public string ValueOutline
        {
            get
            {
                return _valueOutline;
            }
            set
            {
                _valueOutline = value;
                this.MarkDirty("ValueOutline");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("valueStrokeThickness")]
        public double ValueStrokeThickness
        {
            get
            {
                return _valueStrokeThickness;
            }
            set
            {
                _valueStrokeThickness = value;
                this.MarkDirty("ValueStrokeThickness");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("minorTickStartExtent")]
        public double MinorTickStartExtent
        {
            get
            {
                return _minorTickStartExtent;
            }
            set
            {
                _minorTickStartExtent = value;
                this.MarkDirty("MinorTickStartExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("minorTickEndExtent")]
        public double MinorTickEndExtent
        {
            get
            {
                return _minorTickEndExtent;
            }
            set
            {
                _minorTickEndExtent = value;
                this.MarkDirty("MinorTickEndExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("minorTickStrokeThickness")]
        public double MinorTickStrokeThickness
        {
            get
            {
                return _minorTickStrokeThickness;
            }
            set
            {
                _minorTickStrokeThickness = value;
                this.MarkDirty("MinorTickStrokeThickness");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("minorTickBrush")]
        public string MinorTickBrush
        {
            get
            {
                return _minorTickBrush;
            }
            set
            {
                _minorTickBrush = value;
                this.MarkDirty("MinorTickBrush");
            }
        }

        /// <summary>
        /// Defaults to false. As with every setter here, reassigning the current value still calls
        /// MarkDirty.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("isScaleInverted")]
        public bool IsScaleInverted
        {
            get
            {
                return _isScaleInverted;
            }
            set
            {
                _isScaleInverted = value;
                this.MarkDirty("IsScaleInverted");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("backingBrush")]
        public string BackingBrush
        {
            get
            {
                return _backingBrush;
            }
            set
            {
                _backingBrush = value;
                this.MarkDirty("BackingBrush");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("backingOutline")]
        public string BackingOutline
        {
            get
            {
                return _backingOutline;
            }
            set
            {
                _backingOutline = value;
                this.MarkDirty("BackingOutline");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("backingStrokeThickness")]
        public double BackingStrokeThickness
        {
            get
            {
                return _backingStrokeThickness;
            }
            set
            {
                _backingStrokeThickness = value;
                this.MarkDirty("BackingStrokeThickness");
            }
        }

        /// <summary>
        /// Backing inner and outer extents follow the same unchecked, default-0 rule as the other
        /// extent pairs.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("backingInnerExtent")]
        public double BackingInnerExtent
        {
            get
            {
                return _backingInnerExtent;
            }
            set
            {
                _backingInnerExtent = value;
                this.MarkDirty("BackingInnerExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("backingOuterExtent")]
        public double BackingOuterExtent
        {
            get
            {
                return _backingOuterExtent;
            }
            set
            {
                _backingOuterExtent = value;
                this.MarkDirty("BackingOuterExtent");
            }
        }

        /// <summary>
        /// Scale start and end extents default to 0 and 0 together, and no setter keeps start below
        /// end.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("scaleStartExtent")]
        public double ScaleStartExtent
        {
            get
            {
                return _scaleStartExtent;
            }
            set
            {
                _scaleStartExtent = value;
                this.MarkDirty("ScaleStartExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("scaleEndExtent")]
        public double ScaleEndExtent
        {
            get
            {
                return _scaleEndExtent;
            }
            set
            {
                _scaleEndExtent = value;
                this.MarkDirty("ScaleEndExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValueBrush")]
        public string TargetValueBrush
        {
            get
            {
                return _targetValueBrush;
            }
            set
            {
                _targetValueBrush = value;
                this.MarkDirty("TargetValueBrush");
            }
        }

        /// <summary>
        /// Target-value breadth, extents and stroke thickness are doubles defaulting to 0. The
        /// brush and outline beside them default to null.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValueBreadth")]
        public double TargetValueBreadth
        {
            get
            {
                return _targetValueBreadth;
            }
            set
            {
                _targetValueBreadth = value;
                this.MarkDirty("TargetValueBreadth");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValueInnerExtent")]
        public double TargetValueInnerExtent
        {
            get
            {
                return _targetValueInnerExtent;
            }
            set
            {
                _targetValueInnerExtent = value;
                this.MarkDirty("TargetValueInnerExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValueOuterExtent")]
        public double TargetValueOuterExtent
        {
            get
            {
                return _targetValueOuterExtent;
            }
            set
            {
                _targetValueOuterExtent = value;
                this.MarkDirty("TargetValueOuterExtent");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValueOutline")]
        public string TargetValueOutline
        {
            get
            {
                return _targetValueOutline;
            }
            set
            {
                _targetValueOutline = value;
                this.MarkDirty("TargetValueOutline");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("targetValueStrokeThickness")]
        public double TargetValueStrokeThickness
        {
            get
            {
                return _targetValueStrokeThickness;
            }
            set
            {
                _targetValueStrokeThickness = value;
                this.MarkDirty("TargetValueStrokeThickness");
            }
        }

        /// <summary>
        /// A boolean stored and marked dirty like the others. Metadata types it as Boolean, as it
        /// does every bool property in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("mergeViewports")]
        public bool MergeViewports
        {
            get
            {
                return _mergeViewports;
            }
            set
            {
                _mergeViewports = value;
                this.MarkDirty("MergeViewports");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("labelFormat")]
        public string LabelFormat
        {
            get
            {
                return _labelFormat;
            }
            set
            {
                _labelFormat = value;
                this.MarkDirty("LabelFormat");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers
        {
            get
            {
                return _labelFormatSpecifiers;
            }
            set
            {
                _labelFormatSpecifiers = value;
                this.MarkDirty("LabelFormatSpecifiers");
            }
        }

        /// <summary>
        /// An int, matching Number:int in metadata, where most numeric properties here are double.
        /// The default is 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("transitionDuration")]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                _transitionDuration = value;
                this.MarkDirty("TransitionDuration");
            }
        }

        /// <summary>
        /// ShowToolTipTimeout is an int defaulting to 0. ShowToolTip defaults to false, and the two
        /// are stored independently.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("showToolTipTimeout")]
        public int ShowToolTipTimeout
        {
            get
            {
                return _showToolTipTimeout;
            }
            set
            {
                _showToolTipTimeout = value;
                this.MarkDirty("ShowToolTipTimeout");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("showToolTip")]
        public bool ShowToolTip
        {
            get
            {
                return _showToolTip;
            }
            set
            {
                _showToolTip = value;
                this.MarkDirty("ShowToolTip");
            }
        }

        /// <summary>
        /// A separate string from FontFamily, FontSize, FontStyle and FontWeight. Setting it does
        /// not change those properties, and setting them does not change it.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("font")]
        public string Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
                this.MarkDirty("Font");
            }
        }

        /// <summary>
        /// Starts at 0, not 1, because the field has no initializer. ActualPixelScalingRatio is a
        /// separate value that this class never derives from it.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                this.MarkDirty("PixelScalingRatio");
            }
        }

        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                _actualPixelScalingRatio = value;
                this.MarkDirty("ActualPixelScalingRatio");
            }
        }

        /// <summary>
        /// A string carrying an event reference, marked with NativePropertyAttribute and given a
        /// client name ending in Ref. Metadata types it as an EventRef to formatLabel. Nothing in
        /// this class reads or invokes the string.
        /// </summary>
        [global::System.Runtime.CompilerServices.NativePropertyAttribute]
        [global::System.Runtime.CompilerServices.ClientNameAttribute("formatLabelRef")]
        public string FormatLabelRef
        {
            get
            {
                return _formatLabel;
            }
            set
            {
                _formatLabel = value;
                this.MarkDirty("FormatLabelRef");
            }
        }

        /// <summary>
        /// Same pattern as FormatLabelRef, for the alignLabel event. It is stored in _alignLabel
        /// and marked dirty as AlignLabelRef.
        /// </summary>
        [global::System.Runtime.CompilerServices.NativePropertyAttribute]
        [global::System.Runtime.CompilerServices.ClientNameAttribute("alignLabelRef")]
        public string AlignLabelRef
        {
            get
            {
                return _alignLabel;
            }
            set
            {
                _alignLabel = value;
                this.MarkDirty("AlignLabelRef");
            }
        }

        /// <summary>
        /// Event reference for actualMinimumValueChange, stored as text like the other Ref
        /// properties. Changing ActualMinimumValue does not touch it.
        /// </summary>
        [global::System.Runtime.CompilerServices.NativePropertyAttribute]
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualMinimumValueChangeRef")]
        public string ActualMinimumValueChangeRef
        {
            get
            {
                return _ActualMinimumValueChange;
            }
            set
            {
                _ActualMinimumValueChange = value;
                this.MarkDirty("ActualMinimumValueChangeRef");
            }
        }

        /// <summary>
        /// Event reference for actualMaximumValueChange. It is the last of the four EventRef
        /// entries that FillMetadata lists.
        /// </summary>
        [global::System.Runtime.CompilerServices.NativePropertyAttribute]
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualMaximumValueChangeRef")]
        public string ActualMaximumValueChangeRef
        {
            get
            {
                return _ActualMaximumValueChange;
            }
            set
            {
                _ActualMaximumValueChange = value;
                this.MarkDirty("ActualMaximumValueChangeRef");
            }
        }
        #endregion //Public Properties
    }

    /// <summary>
    /// Holds only static members. Its one piece of state is the _metadata dictionary, which every
    /// context registered through Register receives.
    /// </summary>
    public class BulletGraphDescriptionMetadata
    {
        #region Private Fields

        /// <summary>
        /// Null until EnsureMetadata first runs. After that, the same instance is reused for every
        /// context, and Register passes it to context.Register.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> _metadata;

        #endregion //Private Fields
        #region Private Methods

        /// <summary>
        /// Adds the entries that carry per-target mappings. Each value is a parenthesized,
        /// comma-separated list of prefix:target items, some with a /Transform suffix, followed by
        /// a type token. It is called last in FillMetadata, so a shared key would take this value;
        /// none of the shown keys overlap.
        /// </summary>
        static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
              metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
              metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
              metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
              metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
              // The underscore prefix keeps this entry apart from the property-name keys. Its
              // value is a String-typed qualified control name rather than a property mapping.
              metadata["_qualifiedName"] = "String:Infragistics.Controls.Gauges.XamBulletGraph";
              metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
              metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
              // This key has no matching property on BulletGraphDescription. The entry types it as
              // DataRef:String with a single mapping.
              metadata["LegendRef"] = "(w:Legend)DataRef:String";
              metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        #endregion //Private Methods
        #region Private Methods

        /// <summary>
        /// Two stages. The first builds the static dictionary once per process; the second
        /// registers per context. Trace: Register with context A builds the dictionary, finds A
        /// without it, marks A and registers the two event-args types. A second Register with A
        /// returns at the HasMetadata check. Register with context B reuses the dictionary and
        /// marks B.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // The new dictionary is stored in the static field before FillMetadata runs, so
                // FillMetadata writes straight into the shared instance.
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                BulletGraphDescriptionMetadata.FillMetadata(_metadata);
            }

            // The shared dictionary itself is passed to the check, so the question is whether this
            // particular context has already seen the bullet-graph metadata.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // The context is marked before the dependent registrations run, so it already records
            // this dictionary while they execute.
            context.MarkSeen(_metadata);

            // Registers metadata for the format-label and align-label event-args types, matching
            // the FormatLabelRef and AlignLabelRef entries. The two min/max change events get no
            // such call here.
            FormatLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
            AlignLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
        }
        #endregion //Private Methods

        #region Internal Methods

        /// <summary>
        /// Writes one entry per BulletGraphDescription property, keyed by property name, and then
        /// appends the other entries. It uses indexer assignment, so running it on a dictionary
        /// that already holds these keys overwrites the values instead of throwing.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Type tokens follow the C# type of each property: Number:double for double,
            // Number:int for int, Boolean for bool, String for text, and Brush for color strings.
            metadata["TransitionProgress"] = "Number:double";
            // Enumerated string properties take two keys: the type string ExportedType:string
            // followed by the enum name, and the same key with @names holding the allowed names
            // separated by semicolons.
            metadata["Orientation"] = "ExportedType:string:LinearScaleOrientation";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["ScaleBackgroundBrush"] = "Brush";
            metadata["ScaleBackgroundOutline"] = "Brush";
            metadata["ScaleBackgroundThickness"] = "Number:double";
            // Collection entries are colon-separated: the Collection token followed by three type
            // names. LabelFormatSpecifiers uses the same four-part shape.
            metadata["Ranges"] = "Collection:LinearGraphRange:LinearGraphRangeCollection:LinearGraphRange";
            // Both string-array brush properties use BrushCollection:string rather than
            // Collection, which sets them apart from the object arrays.
            metadata["RangeBrushes"] = "BrushCollection:string";
            metadata["RangeOutlines"] = "BrushCollection:string";
            metadata["MinimumValue"] = "Number:double";
            metadata["ActualMinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["ActualMaximumValue"] = "Number:double";
            metadata["TargetValue"] = "Number:double";
            metadata["TargetValueName"] = "String";
            metadata["Value"] = "Number:double";
            metadata["ValueName"] = "String";
            metadata["HighlightValue"] = "Number:double";
            metadata["ActualHighlightValueOpacity"] = "Number:double";
            metadata["HighlightValueOpacity"] = "Number:double";
            metadata["ActualHighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["ActualHighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["HighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["HighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["RangeInnerExtent"] = "Number:double";
            metadata["RangeOuterExtent"] = "Number:double";
            metadata["ValueInnerExtent"] = "Number:double";
            metadata["ValueOuterExtent"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["TicksPostInitial"] = "Number:double";
            metadata["TicksPreTerminal"] = "Number:double";
            metadata["LabelInterval"] = "Number:double";
            metadata["LabelExtent"] = "Number:double";
            metadata["LabelsPostInitial"] = "Number:double";
            metadata["LabelsPreTerminal"] = "Number:double";
            metadata["MinorTickCount"] = "Number:double";
            metadata["TickStartExtent"] = "Number:double";
            metadata["TickEndExtent"] = "Number:double";
            metadata["TickStrokeThickness"] = "Number:double";
            metadata["TickBrush"] = "Brush";
            metadata["FontBrush"] = "Brush";
            metadata["ValueBrush"] = "Brush";
            metadata["ValueOutline"] = "Brush";
            metadata["ValueStrokeThickness"] = "Number:double";
            metadata["MinorTickStartExtent"] = "Number:double";
            metadata["MinorTickEndExtent"] = "Number:double";
            metadata["MinorTickStrokeThickness"] = "Number:double";
            metadata["MinorTickBrush"] = "Brush";
            metadata["IsScaleInverted"] = "Boolean";
            metadata["BackingBrush"] = "Brush";
            metadata["BackingOutline"] = "Brush";
            metadata["BackingStrokeThickness"] = "Number:double";
            metadata["BackingInnerExtent"] = "Number:double";
            metadata["BackingOuterExtent"] = "Number:double";
            metadata["ScaleStartExtent"] = "Number:double";
            metadata["ScaleEndExtent"] = "Number:double";
            metadata["TargetValueBrush"] = "Brush";
            metadata["TargetValueBreadth"] = "Number:double";
            metadata["TargetValueInnerExtent"] = "Number:double";
            metadata["TargetValueOuterExtent"] = "Number:double";
            metadata["TargetValueOutline"] = "Brush";
            metadata["TargetValueStrokeThickness"] = "Number:double";
            metadata["MergeViewports"] = "Boolean";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // A companion key with the @mustSetInCode suffix, whose value is a semicolon-separated
            // list of platform names for this collection property.
            metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["TransitionDuration"] = "Number:int";
            metadata["ShowToolTipTimeout"] = "Number:int";
            metadata["ShowToolTip"] = "Boolean";
            metadata["Font"] = "String";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            // The four event references use EventRef with an empty middle segment and the client
            // event name last. The key keeps the Ref suffix, matching the property name.
            metadata["FormatLabelRef"] = "EventRef::formatLabel";
            metadata["AlignLabelRef"] = "EventRef::alignLabel";
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
            // Called last, so its font, size, dimension and background entries come after all the
            // plain property entries.
            RegisterOtherMetadata(metadata);
        }
        #endregion //Internal Methods

        #region Public Methods

        /// <summary>
        /// Entry point for a context. EnsureMetadata runs first so that _metadata is non-null when
        /// passed to context.Register. The two registrations after it run on every call, even when
        /// EnsureMetadata returned early, so calling Register twice on one context repeats both.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Each time it is invoked, the delegate returns a new BulletGraphDescription. The name
            // matches the value returned by BulletGraphDescription.Type.
            context.RegisterDescriptionConstructor("BulletGraph", delegate() { return new BulletGraphDescription(); });
            // The same static dictionary goes to every context rather than a copy, so the context
            // receives the shared instance that FillMetadata populated.
            context.Register("BulletGraph", _metadata);
        }
        #endregion //Public Methods
    }
}
