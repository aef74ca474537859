/*
 * Describes a funnel chart as a flat set of named settings and registers that shape with a
 * TypeDescriptionContext. Each property setter stores its value and then calls MarkDirty with the
 * property's own name. That name is the same string FillMetadata uses as the key for the
 * property's type tag. FunnelChartDescriptionMetadata builds the tag dictionary on first use, then
 * Register adds a constructor and the dictionary under "FunnelChart", the string the Type property
 * returns. FunnelChartCoreDescriptionModule and FunnelChartDescriptionModule chain this
 * registration with those for format specifiers and chart interactivity.
 */
#pragma warning disable 1634, 1691

namespace Infragistics.Controls.Description
{
    using System;

    /// <summary>
    /// A plain holder with no validation in any setter. Any string, number or array is stored as
    /// given, and the allowed names for string-typed choices appear only in the summaries and in
    /// the metadata.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class FunnelChartDescription : Description
    {
        /// <summary>
        /// Returns the same literal that FunnelChartDescriptionMetadata.Register uses as its key,
        /// so renaming one without the other leaves an instance whose Type does not match its
        /// registration.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "FunnelChart";
            }
        }
        
        /// <summary>
        /// Leaves every field at its language default: strings and arrays null, doubles and the int
        /// 0, booleans false.
        /// </summary>
        public FunnelChartDescription()
        {
        }
        
        private string _valueMemberPath;
        
        
        /// <summary>
        /// ClientNameAttribute supplies the camel-case name valueMemberPath, while MarkDirty and
        /// the metadata key both use the Pascal-case ValueMemberPath.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                _valueMemberPath = value;
                // The name passed to MarkDirty is a literal rather than nameof, so it stays equal
                // to the FillMetadata key only if it is edited together with the property name.
                MarkDirty("ValueMemberPath");
            }
        }
        
        private string _highlightedValueMemberPath;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("highlightedValueMemberPath")]
        public string HighlightedValueMemberPath
        {
            get
            {
                return _highlightedValueMemberPath;
            }
            set
            {
                _highlightedValueMemberPath = value;
                MarkDirty("HighlightedValueMemberPath");
            }
        }
        
        /// <summary>
        /// ActualHighlightValueOpacity and HighlightValueOpacity have separate fields with the same
        /// Number:double tag, and setting one never changes the other here.
        /// </summary>
        private double _actualHighlightValueOpacity;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("actualHighlightValueOpacity")]
        public double ActualHighlightValueOpacity
        {
            get
            {
                return _actualHighlightValueOpacity;
            }
            set
            {
                _actualHighlightValueOpacity = value;
                MarkDirty("ActualHighlightValueOpacity");
            }
        }
        
        private double _highlightValueOpacity;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("highlightValueOpacity")]
        public double HighlightValueOpacity
        {
            get
            {
                return _highlightValueOpacity;
            }
            set
            {
                _highlightValueOpacity = value;
                MarkDirty("HighlightValueOpacity");
            }
        }
        
        private string _actualHighlightValueDisplayMode;
        
        
        /// <summary>
        /// Values: Auto, Hidden, Overlay
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("actualHighlightValueDisplayMode")]
        public string ActualHighlightValueDisplayMode
        {
            get
            {
                return _actualHighlightValueDisplayMode;
            }
            set
            {
                _actualHighlightValueDisplayMode = value;
                MarkDirty("ActualHighlightValueDisplayMode");
            }
        }
        
        private string _highlightValueDisplayMode;
        
        
        /// <summary>
        /// Values: Auto, Hidden, Overlay
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("highlightValueDisplayMode")]
        public string HighlightValueDisplayMode
        {
            get
            {
                return _highlightValueDisplayMode;
            }
            set
            {
                _highlightValueDisplayMode = value;
                MarkDirty("HighlightValueDisplayMode");
            }
        }
        
        /// <summary>
        /// The array reference itself is kept, so changing its elements after assignment changes
        /// what this property holds without any MarkDirty call. Only assigning a new array marks
        /// the property.
        /// </summary>
        private string[] _brushes;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("brushes")]
        public string[] Brushes
        {
            get
            {
                return _brushes;
            }
            set
            {
                _brushes = value;
                MarkDirty("Brushes");
            }
        }
        
        /// <summary>
        /// Handled the same way as Brushes, including the reference behaviour, and also tagged
        /// BrushCollection:string in the metadata.
        /// </summary>
        private string[] _outlines;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("outlines")]
        public string[] Outlines
        {
            get
            {
                return _outlines;
            }
            set
            {
                _outlines = value;
                MarkDirty("Outlines");
            }
        }
        
        /// <summary>
        /// A double with no range check that starts at 0 until assigned.
        /// </summary>
        private double _bottomEdgeWidth;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("bottomEdgeWidth")]
        public double BottomEdgeWidth
        {
            get
            {
                return _bottomEdgeWidth;
            }
            set
            {
                _bottomEdgeWidth = value;
                MarkDirty("BottomEdgeWidth");
            }
        }
        
        private string _innerLabelMemberPath;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("innerLabelMemberPath")]
        public string InnerLabelMemberPath
        {
            get
            {
                return _innerLabelMemberPath;
            }
            set
            {
                _innerLabelMemberPath = value;
                MarkDirty("InnerLabelMemberPath");
            }
        }
        
        private string _outerLabelMemberPath;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("outerLabelMemberPath")]
        public string OuterLabelMemberPath
        {
            get
            {
                return _outerLabelMemberPath;
            }
            set
            {
                _outerLabelMemberPath = value;
                MarkDirty("OuterLabelMemberPath");
            }
        }
        
        private string _innerLabelVisibility;
        
        
        /// <summary>
        /// Values: Visible, Collapsed
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("innerLabelVisibility")]
        public string InnerLabelVisibility
        {
            get
            {
                return _innerLabelVisibility;
            }
            set
            {
                _innerLabelVisibility = value;
                MarkDirty("InnerLabelVisibility");
            }
        }
        
        private string _outerLabelVisibility;
        
        
        /// <summary>
        /// Values: Visible, Collapsed
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("outerLabelVisibility")]
        public string OuterLabelVisibility
        {
            get
            {
                return _outerLabelVisibility;
            }
            set
            {
                _outerLabelVisibility = value;
                MarkDirty("OuterLabelVisibility");
            }
        }
        
        private string _outerLabelAlignment;
        
        
        /// <summary>
        /// Values: Left, Right
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("outerLabelAlignment")]
        public string OuterLabelAlignment
        {
            get
            {
                return _outerLabelAlignment;
            }
            set
            {
                _outerLabelAlignment = value;
                MarkDirty("OuterLabelAlignment");
            }
        }
        
        private string _funnelSliceDisplay;
        
        
        /// <summary>
        /// Values: Uniform, Weighted
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("funnelSliceDisplay")]
        public string FunnelSliceDisplay
        {
            get
            {
                return _funnelSliceDisplay;
            }
            set
            {
                _funnelSliceDisplay = value;
                MarkDirty("FunnelSliceDisplay");
            }
        }
        
        /// <summary>
        /// Holds a reference name as a string. Its metadata tag ends in MethodRef rather than
        /// String, which sets it apart from the plain text properties.
        /// </summary>
        private string _formatInnerLabelRef;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("formatInnerLabelRef")]
        public string FormatInnerLabelRef
        {
            get
            {
                return _formatInnerLabelRef;
            }
            set
            {
                _formatInnerLabelRef = value;
                MarkDirty("FormatInnerLabelRef");
            }
        }
        
        private string _formatOuterLabelRef;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("formatOuterLabelRef")]
        public string FormatOuterLabelRef
        {
            get
            {
                return _formatOuterLabelRef;
            }
            set
            {
                _formatOuterLabelRef = value;
                MarkDirty("FormatOuterLabelRef");
            }
        }
        
        /// <summary>
        /// The only int among the funnel settings, tagged Number:int, and 0 until assigned.
        /// </summary>
        private int _transitionDuration;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("transitionDuration")]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }
        
        /// <summary>
        /// Like the other bool settings, this starts false, so a newly constructed description
        /// reports IsInverted as false until it is set.
        /// </summary>
        private bool _isInverted;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("isInverted")]
        public bool IsInverted
        {
            get
            {
                return _isInverted;
            }
            set
            {
                _isInverted = value;
                MarkDirty("IsInverted");
            }
        }
        
        private bool _useBezierCurve;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("useBezierCurve")]
        public bool UseBezierCurve
        {
            get
            {
                return _useBezierCurve;
            }
            set
            {
                _useBezierCurve = value;
                MarkDirty("UseBezierCurve");
            }
        }
        
        private bool _allowSliceSelection;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("allowSliceSelection")]
        public bool AllowSliceSelection
        {
            get
            {
                return _allowSliceSelection;
            }
            set
            {
                _allowSliceSelection = value;
                MarkDirty("AllowSliceSelection");
            }
        }
        
        private bool _useUnselectedStyle;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("useUnselectedStyle")]
        public bool UseUnselectedStyle
        {
            get
            {
                return _useUnselectedStyle;
            }
            set
            {
                _useUnselectedStyle = value;
                MarkDirty("UseUnselectedStyle");
            }
        }
        
        /// <summary>
        /// This and the seven selected and unselected slice properties after it are stored flat
        /// here. Their metadata tags pair the flat name under wf with a dotted SelectedSliceStyle
        /// or UnselectedSliceStyle path under w.
        /// </summary>
        private string _selectedSliceFill;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("selectedSliceFill")]
        public string SelectedSliceFill
        {
            get
            {
                return _selectedSliceFill;
            }
            set
            {
                _selectedSliceFill = value;
                MarkDirty("SelectedSliceFill");
            }
        }
        
        private string _selectedSliceStroke;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("selectedSliceStroke")]
        public string SelectedSliceStroke
        {
            get
            {
                return _selectedSliceStroke;
            }
            set
            {
                _selectedSliceStroke = value;
                MarkDirty("SelectedSliceStroke");
            }
        }
        
        /// <summary>
        /// Starts at 0 like the other thickness and opacity doubles, and any value, including a
        /// negative one, is stored unchanged.
        /// </summary>
        private double _selectedSliceStrokeThickness;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("selectedSliceStrokeThickness")]
        public double SelectedSliceStrokeThickness
        {
            get
            {
                return _selectedSliceStrokeThickness;
            }
            set
            {
                _selectedSliceStrokeThickness = value;
                MarkDirty("SelectedSliceStrokeThickness");
            }
        }
        
        private double _selectedSliceOpacity;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("selectedSliceOpacity")]
        public double SelectedSliceOpacity
        {
            get
            {
                return _selectedSliceOpacity;
            }
            set
            {
                _selectedSliceOpacity = value;
                MarkDirty("SelectedSliceOpacity");
            }
        }
        
        private string _unselectedSliceFill;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("unselectedSliceFill")]
        public string UnselectedSliceFill
        {
            get
            {
                return _unselectedSliceFill;
            }
            set
            {
                _unselectedSliceFill = value;
                MarkDirty("UnselectedSliceFill");
            }
        }
        
        private string _unselectedSliceStroke;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("unselectedSliceStroke")]
        public string UnselectedSliceStroke
        {
            get
            {
                return _unselectedSliceStroke;
            }
            set
            {
                _unselectedSliceStroke = value;
                MarkDirty("UnselectedSliceStroke");
            }
        }
        
        private double _unselectedSliceStrokeThickness;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("unselectedSliceStrokeThickness")]
        public double UnselectedSliceStrokeThickness
        {
            get
            {
                return _unselectedSliceStrokeThickness;
            }
            set
            {
                _unselectedSliceStrokeThickness = value;
                MarkDirty("UnselectedSliceStrokeThickness");
            }
        }
        
        private double _unselectedSliceOpacity;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("unselectedSliceOpacity")]
        public double UnselectedSliceOpacity
        {
            get
            {
                return _unselectedSliceOpacity;
            }
            set
            {
                _unselectedSliceOpacity = value;
                MarkDirty("UnselectedSliceOpacity");
            }
        }
        
        /// <summary>
        /// Stored as a string here, but tagged DataRef::object in the metadata rather than String.
        /// </summary>
        private string _legendItemBadgeTemplateRef;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef
        {
            get
            {
                return _legendItemBadgeTemplateRef;
            }
            set
            {
                _legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }
        
        private bool _useOuterLabelsForLegend;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("useOuterLabelsForLegend")]
        public bool UseOuterLabelsForLegend
        {
            get
            {
                return _useOuterLabelsForLegend;
            }
            set
            {
                _useOuterLabelsForLegend = value;
                MarkDirty("UseOuterLabelsForLegend");
            }
        }
        
        /// <summary>
        /// TextStyle and OuterLabelTextStyle are both tagged plain String, unlike the two colour
        /// properties further down.
        /// </summary>
        private string _textStyle;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("textStyle")]
        public string TextStyle
        {
            get
            {
                return _textStyle;
            }
            set
            {
                _textStyle = value;
                MarkDirty("TextStyle");
            }
        }
        
        private string _outerLabelTextStyle;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("outerLabelTextStyle")]
        public string OuterLabelTextStyle
        {
            get
            {
                return _outerLabelTextStyle;
            }
            set
            {
                _outerLabelTextStyle = value;
                MarkDirty("OuterLabelTextStyle");
            }
        }
        
        private double _outlineThickness;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("outlineThickness")]
        public double OutlineThickness
        {
            get
            {
                return _outlineThickness;
            }
            set
            {
                _outlineThickness = value;
                MarkDirty("OutlineThickness");
            }
        }
        
        private double _pixelScalingRatio;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        
        /// <summary>
        /// OuterLabelTextColor and TextColor are stored as strings but tagged Brush in
        /// FillMetadata.
        /// </summary>
        private string _outerLabelTextColor;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("outerLabelTextColor")]
        public string OuterLabelTextColor
        {
            get
            {
                return _outerLabelTextColor;
            }
            set
            {
                _outerLabelTextColor = value;
                MarkDirty("OuterLabelTextColor");
            }
        }
        
        private string _textColor;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        /// <summary>
        /// The backing field name drops the Ref suffix that the property, its client name and its
        /// metadata key all carry. Only the property name reaches MarkDirty.
        /// </summary>
        private string _sliceClicked;
        
        
        /// <summary>
        /// Each of the four slice event properties has NativePropertyAttribute and an EventRef
        /// metadata tag naming a client event, here sliceClicked.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("sliceClickedRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string SliceClickedRef
        {
            get
            {
                return _sliceClicked;
            }
            set
            {
                _sliceClicked = value;
                MarkDirty("SliceClickedRef");
            }
        }
        
        private string _sliceEnter;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("sliceEnterRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string SliceEnterRef
        {
            get
            {
                return _sliceEnter;
            }
            set
            {
                _sliceEnter = value;
                MarkDirty("SliceEnterRef");
            }
        }
        
        private string _sliceLeave;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("sliceLeaveRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string SliceLeaveRef
        {
            get
            {
                return _sliceLeave;
            }
            set
            {
                _sliceLeave = value;
                MarkDirty("SliceLeaveRef");
            }
        }
        
        private string _sliceHover;
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("sliceHoverRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string SliceHoverRef
        {
            get
            {
                return _sliceHover;
            }
            set
            {
                _sliceHover = value;
                MarkDirty("SliceHoverRef");
            }
        }
    }

    /// <summary>
    /// Keeps the FunnelChart tag dictionary in a static field shared by every context. FillMetadata
    /// runs only when a call finds that field null, while Register can run once for each context.
    /// </summary>
    public class FunnelChartDescriptionMetadata
    {
        /// <summary>
        /// Registers metadata for the <see cref="FunnelChartDescription"/> type with the specified <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata has to run first so that _metadata is non-null when it is passed to
            // context.Register below.
            EnsureMetadata(context);
            // The lambda creates a new, empty FunnelChartDescription each time it is invoked.
            context.RegisterDescriptionConstructor("FunnelChart", () => { return new FunnelChartDescription(); });
            context.Register("FunnelChart", _metadata);
        }

        /// <summary>
        /// Null until the first EnsureMetadata call, then the same dictionary object for every
        /// later context.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early when the context already reports this dictionary, which skips MarkSeen
            // and the nested event-args registrations. Register still adds the constructor and the
            // dictionary afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // The mark is set before the nested Register calls, so it is already in place while
            // they run.
            context.MarkSeen(_metadata);
            // Registers the two slice event-args description types next to the chart, each through
            // its own EnsureMetadata guard.
            FunnelSliceClickedEventArgsDescriptionMetadata.Register(context);
            FunnelSliceEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Writes through the dictionary indexer, which overwrites existing keys, so filling the
        /// same dictionary twice leaves the same entries.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Each value is a type tag: a category such as String, Number, Boolean, Brush or
            // ExportedType, optionally followed by colon-separated parts, as in Number:double or
            // ExportedType:string:Visibility.
            metadata["ValueMemberPath"] = "String";
            metadata["HighlightedValueMemberPath"] = "String";
            metadata["ActualHighlightValueOpacity"] = "Number:double";
            metadata["HighlightValueOpacity"] = "Number:double";
            metadata["ActualHighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            // A key with the @names suffix lists the allowed names for the property before it,
            // separated by semicolons. Auto;Hidden;Overlay gives three names.
            metadata["ActualHighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["HighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["HighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["Brushes"] = "BrushCollection:string";
            metadata["Outlines"] = "BrushCollection:string";
            metadata["BottomEdgeWidth"] = "Number:double";
            metadata["InnerLabelMemberPath"] = "String";
            metadata["OuterLabelMemberPath"] = "String";
            metadata["InnerLabelVisibility"] = "ExportedType:string:Visibility";
            metadata["InnerLabelVisibility@names"] = "Visible;Collapsed";
            metadata["OuterLabelVisibility"] = "ExportedType:string:Visibility";
            metadata["OuterLabelVisibility@names"] = "Visible;Collapsed";
            metadata["OuterLabelAlignment"] = "ExportedType:string:OuterLabelAlignment";
            metadata["OuterLabelAlignment@names"] = "Left;Right";
            metadata["FunnelSliceDisplay"] = "ExportedType:string:FunnelSliceDisplay";
            metadata["FunnelSliceDisplay@names"] = "Uniform;Weighted";
            // A prefix in parentheses pairs two names under w and wf before the tag. For the label
            // formatters both names are the same.
            metadata["FormatInnerLabelRef"] = "(w:FormatInnerLabel,wf:FormatInnerLabel)MethodRef";
            metadata["FormatOuterLabelRef"] = "(w:FormatOuterLabel,wf:FormatOuterLabel)MethodRef";
            metadata["TransitionDuration"] = "Number:int";
            metadata["IsInverted"] = "Boolean";
            metadata["UseBezierCurve"] = "Boolean";
            metadata["AllowSliceSelection"] = "Boolean";
            metadata["UseUnselectedStyle"] = "Boolean";
            // Here the two names differ: w holds the dotted path SelectedSliceStyle.Fill and wf
            // holds SelectedSliceFill, which matches this property's name.
            metadata["SelectedSliceFill"] = "(w:SelectedSliceStyle.Fill,wf:SelectedSliceFill)String";
            metadata["SelectedSliceStroke"] = "(w:SelectedSliceStyle.Stroke,wf:SelectedSliceStroke)String";
            metadata["SelectedSliceStrokeThickness"] = "(w:SelectedSliceStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
            metadata["SelectedSliceOpacity"] = "(w:SelectedSliceStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
            metadata["UnselectedSliceFill"] = "(w:UnselectedSliceStyle.Fill,wf:UnselectedSliceFill)String";
            metadata["UnselectedSliceStroke"] = "(w:UnselectedSliceStyle.Stroke,wf:UnselectedSliceStroke)String";
            metadata["UnselectedSliceStrokeThickness"] = "(w:UnselectedSliceStyle.StrokeThickness,wf:UnselectedSliceStrokeThickness)Number:double";
            metadata["UnselectedSliceOpacity"] = "(w:UnselectedSliceStyle.Opacity,wf:UnselectedSliceOpacity)Number:double";
            metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata["UseOuterLabelsForLegend"] = "Boolean";
            metadata["TextStyle"] = "String";
            metadata["OuterLabelTextStyle"] = "String";
            metadata["OutlineThickness"] = "Number:double";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["OuterLabelTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            // Each EventRef tag carries the client event name after a double colon. That name is
            // the camel-case client name without its Ref suffix.
            metadata["SliceClickedRef"] = "EventRef::sliceClicked";
            metadata["SliceEnterRef"] = "EventRef::sliceEnter";
            metadata["SliceLeaveRef"] = "EventRef::sliceLeave";
            metadata["SliceHoverRef"] = "EventRef::sliceHover";
        }
    }

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class FunnelChartCoreDescriptionModule
    {
        /// <summary>
        /// Register metadata for <see cref="FunnelChartDescription"/>, <see cref="FunnelChartView"/>, and associated controls with the specified <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers in a fixed order: the number and date-time format specifier modules first,
            // then the funnel chart metadata with its event-args types.
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
            FunnelChartDescriptionMetadata.Register(context);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class FunnelChartDescriptionModule
    {
        /// <summary>
        /// Register metadata for module.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Runs the core funnel registration before the data chart interactivity module.
            FunnelChartCoreDescriptionModule.Register(context);
            DataChartInteractivityDescriptionModule.Register(context);
        }
    }
}
