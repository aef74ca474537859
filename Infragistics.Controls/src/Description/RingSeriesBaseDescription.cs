/*
 * Serves as the abstract base for ring-series descriptions. Each property keeps its value in a
 * private field and, on every set, passes its own name to the inherited MarkDirty method. Most
 * properties carry a ClientName attribute that gives a camelCase name; the four font properties do
 * not. Type reports "RingSeriesBase", the same key under which RingSeriesBaseDescriptionMetadata
 * registers the descriptors for these properties. No value is validated or converted here:
 * enum-like settings are kept as plain strings, and templates, legends, data sources and callbacks
 * are kept as string references.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Being abstract, the class can only be instantiated through a subclass, and a subclass may
    /// override Type. No setter compares the old and new values, so assigning the value a property
    /// already holds still calls MarkDirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class RingSeriesBaseDescription : Description
    {
        /// <summary>
        /// Backs TooltipTemplateRef and stays null until it is set. Every field below follows the
        /// same pattern: one private field per public property.
        /// </summary>
        private string _tooltipTemplateRef;

        /// <summary>
        /// The client name is the property name with a lowercase first letter. The metadata
        /// describes this key as a DataRef mapped to ToolTip under the w tag.
        /// </summary>
        [ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
        {
            get { return _tooltipTemplateRef; }
            set
            {
                _tooltipTemplateRef = value;
                // nameof ties the name passed to MarkDirty to the property itself, so a rename
                // keeps the two in step. Every setter in the class uses the same pattern.
                MarkDirty(nameof(TooltipTemplateRef));
            }
        }

        /// <summary>
        /// The font properties have no ClientName attribute, unlike every other property here.
        /// Their metadata descriptors route them under the web tag to TextStyle through a
        /// transform.
        /// </summary>
        private string _fontFamily;
        public string FontFamily
        {
            get { return _fontFamily; }
            set { _fontFamily = value; MarkDirty(nameof(FontFamily)); }
        }

        /// <summary>
        /// Being a double, FontSize reads as 0 until it is set, so an unset size cannot be told
        /// apart from an explicit 0 by its value alone.
        /// </summary>
        private double _fontSize;
        public double FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; MarkDirty(nameof(FontSize)); }
        }

        private string _fontWeight;
        public string FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; MarkDirty(nameof(FontWeight)); }
        }

        private string _fontStyle;
        public string FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; MarkDirty(nameof(FontStyle)); }
        }

        /// <summary>
        /// The returned string must match the name passed to context.Register in
        /// RingSeriesBaseDescriptionMetadata, "RingSeriesBase", for the descriptors to line up with
        /// this type.
        /// </summary>
        public virtual string Type { get { return "RingSeriesBase"; } }
        /// <summary>
        /// The constructor only calls the base constructor. Every field therefore starts at its
        /// default: null for strings and arrays, 0 for doubles and false for the bool.
        /// </summary>
        public RingSeriesBaseDescription()
            : base()
        {
        }

        /// <summary>
        /// Holds a reference string rather than the data itself; the metadata describes this
        /// property as a DataRef.
        /// </summary>
        private string _dataSourceRef;

        [ClientName("dataSourceRef")]
		public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set
            {
                _dataSourceRef = value;
                MarkDirty(nameof(DataSourceRef));
            }
        }

        /// <summary>
        /// ValueMemberPath and the two label member paths below are stored as given. Nothing here
        /// checks that they name real members of the data.
        /// </summary>
        private string _valueMemberPath;

        [ClientName("valueMemberPath")]
		public string ValueMemberPath
        {
            get { return _valueMemberPath; }
            set
            {
                _valueMemberPath = value;
                MarkDirty(nameof(ValueMemberPath));
            }
        }

        private string _labelMemberPath;

        [ClientName("labelMemberPath")]
		public string LabelMemberPath
        {
            get { return _labelMemberPath; }
            set
            {
                _labelMemberPath = value;
                MarkDirty(nameof(LabelMemberPath));
            }
        }

        private string _legendLabelMemberPath;

        [ClientName("legendLabelMemberPath")]
		public string LegendLabelMemberPath
        {
            get { return _legendLabelMemberPath; }
            set
            {
                _legendLabelMemberPath = value;
                MarkDirty(nameof(LegendLabelMemberPath));
            }
        }

        /// <summary>
        /// Any string is accepted. The permitted names (None, Center, InsideEnd, OutsideEnd and
        /// BestFit) appear only in the metadata's LabelsPosition@names entry.
        /// </summary>
        private string _labelsPosition;

        [ClientName("labelsPosition")]
		public string LabelsPosition
        {
            get { return _labelsPosition; }
            set
            {
                _labelsPosition = value;
                MarkDirty(nameof(LabelsPosition));
            }
        }

        /// <summary>
        /// Stored as a string. The metadata lists Visible and Collapsed as the permitted names.
        /// </summary>
        private string _leaderLineVisibility;

        [ClientName("leaderLineVisibility")]
		public string LeaderLineVisibility
        {
            get { return _leaderLineVisibility; }
            set
            {
                _leaderLineVisibility = value;
                MarkDirty(nameof(LeaderLineVisibility));
            }
        }

        /// <summary>
        /// LeaderLineFill, LeaderLineStroke, LeaderLineStrokeThickness and LeaderLineOpacity form a
        /// group. For the w tag, the metadata maps all four onto members of LeaderLineStyle.
        /// </summary>
        private string _leaderLineFill;

        [ClientName("leaderLineFill")]
		public string LeaderLineFill
        {
            get { return _leaderLineFill; }
            set
            {
                _leaderLineFill = value;
                MarkDirty(nameof(LeaderLineFill));
            }
        }

        private string _leaderLineStroke;

        [ClientName("leaderLineStroke")]
		public string LeaderLineStroke
        {
            get { return _leaderLineStroke; }
            set
            {
                _leaderLineStroke = value;
                MarkDirty(nameof(LeaderLineStroke));
            }
        }

        /// <summary>
        /// A double like every thickness and opacity here, so an unset value reads as 0.
        /// </summary>
        private double _leaderLineStrokeThickness;

        [ClientName("leaderLineStrokeThickness")]
		public double LeaderLineStrokeThickness
        {
            get { return _leaderLineStrokeThickness; }
            set
            {
                _leaderLineStrokeThickness = value;
                MarkDirty(nameof(LeaderLineStrokeThickness));
            }
        }

        private double _leaderLineOpacity;

        [ClientName("leaderLineOpacity")]
		public double LeaderLineOpacity
        {
            get { return _leaderLineOpacity; }
            set
            {
                _leaderLineOpacity = value;
                MarkDirty(nameof(LeaderLineOpacity));
            }
        }

        /// <summary>
        /// Stored as a string. The metadata permits Straight, Arc and Spline.
        /// </summary>
        private string _leaderLineType;

        [ClientName("leaderLineType")]
		public string LeaderLineType
        {
            get { return _leaderLineType; }
            set
            {
                _leaderLineType = value;
                MarkDirty(nameof(LeaderLineType));
            }
        }

        private double _leaderLineMargin;

        [ClientName("leaderLineMargin")]
		public double LeaderLineMargin
        {
            get { return _leaderLineMargin; }
            set
            {
                _leaderLineMargin = value;
                MarkDirty(nameof(LeaderLineMargin));
            }
        }

        /// <summary>
        /// A plain double that reads 0 until set. Its companion OthersCategoryType is a string
        /// whose metadata permits Number and Percent.
        /// </summary>
        private double _othersCategoryThreshold;

        [ClientName("othersCategoryThreshold")]
		public double OthersCategoryThreshold
        {
            get { return _othersCategoryThreshold; }
            set
            {
                _othersCategoryThreshold = value;
                MarkDirty(nameof(OthersCategoryThreshold));
            }
        }

        private string _othersCategoryType;

        [ClientName("othersCategoryType")]
		public string OthersCategoryType
        {
            get { return _othersCategoryType; }
            set
            {
                _othersCategoryType = value;
                MarkDirty(nameof(OthersCategoryType));
            }
        }

        private string _othersCategoryText;

        [ClientName("othersCategoryText")]
		public string OthersCategoryText
        {
            get { return _othersCategoryText; }
            set
            {
                _othersCategoryText = value;
                MarkDirty(nameof(OthersCategoryText));
            }
        }

        /// <summary>
        /// Holds a reference string; the metadata marks it as a DataRef mapped to Legend.
        /// </summary>
        private string _legendRef;

        [ClientName("legendRef")]
		public string LegendRef
        {
            get { return _legendRef; }
            set
            {
                _legendRef = value;
                MarkDirty(nameof(LegendRef));
            }
        }

        /// <summary>
        /// Holds a reference string to a callback; the metadata describes this property and
        /// FormatLegendLabelRef as MethodRef.
        /// </summary>
        private string _formatLabelRef;

        [ClientName("formatLabelRef")]
		public string FormatLabelRef
        {
            get { return _formatLabelRef; }
            set
            {
                _formatLabelRef = value;
                MarkDirty(nameof(FormatLabelRef));
            }
        }

        private string _formatLegendLabelRef;

        [ClientName("formatLegendLabelRef")]
		public string FormatLegendLabelRef
        {
            get { return _formatLegendLabelRef; }
            set
            {
                _formatLegendLabelRef = value;
                MarkDirty(nameof(FormatLegendLabelRef));
            }
        }

        private string _labelFormat;

        [ClientName("labelFormat")]
		public string LabelFormat
        {
            get { return _labelFormat; }
            set
            {
                _labelFormat = value;
                MarkDirty(nameof(LabelFormat));
            }
        }

        private FormatSpecifierDescription[] _labelFormatSpecifiers;

        [ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
        {
            get { return _labelFormatSpecifiers; }
            set
            {
                _labelFormatSpecifiers = value;
                MarkDirty(nameof(LabelFormatSpecifiers));
            }
        }

        private string _othersLabelFormat;

        [ClientName("othersLabelFormat")]
		public string OthersLabelFormat
        {
            get { return _othersLabelFormat; }
            set
            {
                _othersLabelFormat = value;
                MarkDirty(nameof(OthersLabelFormat));
            }
        }

        private FormatSpecifierDescription[] _othersLabelFormatSpecifiers;

        [ClientName("othersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] OthersLabelFormatSpecifiers
        {
            get { return _othersLabelFormatSpecifiers; }
            set
            {
                _othersLabelFormatSpecifiers = value;
                MarkDirty(nameof(OthersLabelFormatSpecifiers));
            }
        }

        private string _legendLabelFormat;

        [ClientName("legendLabelFormat")]
		public string LegendLabelFormat
        {
            get { return _legendLabelFormat; }
            set
            {
                _legendLabelFormat = value;
                MarkDirty(nameof(LegendLabelFormat));
            }
        }

        private FormatSpecifierDescription[] _legendLabelFormatSpecifiers;

        [ClientName("legendLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendLabelFormatSpecifiers
        {
            get { return _legendLabelFormatSpecifiers; }
            set
            {
                _legendLabelFormatSpecifiers = value;
                MarkDirty(nameof(LegendLabelFormatSpecifiers));
            }
        }

        private string _legendOthersLabelFormat;

        [ClientName("legendOthersLabelFormat")]
		public string LegendOthersLabelFormat
        {
            get { return _legendOthersLabelFormat; }
            set
            {
                _legendOthersLabelFormat = value;
                MarkDirty(nameof(LegendOthersLabelFormat));
            }
        }

        private FormatSpecifierDescription[] _legendOthersLabelFormatSpecifiers;

        [ClientName("legendOthersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendOthersLabelFormatSpecifiers
        {
            get { return _legendOthersLabelFormatSpecifiers; }
            set
            {
                _legendOthersLabelFormatSpecifiers = value;
                MarkDirty(nameof(LegendOthersLabelFormatSpecifiers));
            }
        }

        /// <summary>
        /// LabelExtent and StartAngle are plain doubles with no range check, so negative values or
        /// values beyond a full turn are stored unchanged.
        /// </summary>
        private double _labelExtent;

        [ClientName("labelExtent")]
		public double LabelExtent
        {
            get { return _labelExtent; }
            set
            {
                _labelExtent = value;
                MarkDirty(nameof(LabelExtent));
            }
        }

        private double _startAngle;

        [ClientName("startAngle")]
		public double StartAngle
        {
            get { return _startAngle; }
            set
            {
                _startAngle = value;
                MarkDirty(nameof(StartAngle));
            }
        }

        /// <summary>
        /// The four OthersCategory style properties map, for the w tag, onto members of
        /// OthersCategoryStyle in the metadata.
        /// </summary>
        private string _othersCategoryFill;

        [ClientName("othersCategoryFill")]
		public string OthersCategoryFill
        {
            get { return _othersCategoryFill; }
            set
            {
                _othersCategoryFill = value;
                MarkDirty(nameof(OthersCategoryFill));
            }
        }

        private string _othersCategoryStroke;

        [ClientName("othersCategoryStroke")]
		public string OthersCategoryStroke
        {
            get { return _othersCategoryStroke; }
            set
            {
                _othersCategoryStroke = value;
                MarkDirty(nameof(OthersCategoryStroke));
            }
        }

        private double _othersCategoryStrokeThickness;

        [ClientName("othersCategoryStrokeThickness")]
		public double OthersCategoryStrokeThickness
        {
            get { return _othersCategoryStrokeThickness; }
            set
            {
                _othersCategoryStrokeThickness = value;
                MarkDirty(nameof(OthersCategoryStrokeThickness));
            }
        }

        private double _othersCategoryOpacity;

        [ClientName("othersCategoryOpacity")]
		public double OthersCategoryOpacity
        {
            get { return _othersCategoryOpacity; }
            set
            {
                _othersCategoryOpacity = value;
                MarkDirty(nameof(OthersCategoryOpacity));
            }
        }

        /// <summary>
        /// The four SelectedSlice properties map, for the w tag, onto members of SelectedStyle in
        /// the metadata.
        /// </summary>
        private string _selectedSliceFill;

        [ClientName("selectedSliceFill")]
		public string SelectedSliceFill
        {
            get { return _selectedSliceFill; }
            set
            {
                _selectedSliceFill = value;
                MarkDirty(nameof(SelectedSliceFill));
            }
        }

        private string _selectedSliceStroke;

        [ClientName("selectedSliceStroke")]
		public string SelectedSliceStroke
        {
            get { return _selectedSliceStroke; }
            set
            {
                _selectedSliceStroke = value;
                MarkDirty(nameof(SelectedSliceStroke));
            }
        }

        private double _selectedSliceStrokeThickness;

        [ClientName("selectedSliceStrokeThickness")]
		public double SelectedSliceStrokeThickness
        {
            get { return _selectedSliceStrokeThickness; }
            set
            {
                _selectedSliceStrokeThickness = value;
                MarkDirty(nameof(SelectedSliceStrokeThickness));
            }
        }

        private double _selectedSliceOpacity;

        [ClientName("selectedSliceOpacity")]
		public double SelectedSliceOpacity
        {
            get { return _selectedSliceOpacity; }
            set
            {
                _selectedSliceOpacity = value;
                MarkDirty(nameof(SelectedSliceOpacity));
            }
        }

        /// <summary>
        /// Like the format-specifier arrays, Brushes and Outlines keep the caller's array
        /// reference, so later element edits bypass MarkDirty. The metadata describes both as
        /// BrushCollection:string.
        /// </summary>
        private string[] _brushes;

        [ClientName("brushes")]
		public string[] Brushes
        {
            get { return _brushes; }
            set
            {
                _brushes = value;
                MarkDirty(nameof(Brushes));
            }
        }

        private string[] _outlines;

        [ClientName("outlines")]
		public string[] Outlines
        {
            get { return _outlines; }
            set
            {
                _outlines = value;
                MarkDirty(nameof(Outlines));
            }
        }

        /// <summary>
        /// Colors are kept as strings here, while the metadata describes LabelOuterColor and
        /// LabelInnerColor as Brush.
        /// </summary>
        private string _labelOuterColor;

        [ClientName("labelOuterColor")]
		public string LabelOuterColor
        {
            get { return _labelOuterColor; }
            set
            {
                _labelOuterColor = value;
                MarkDirty(nameof(LabelOuterColor));
            }
        }

        private string _labelInnerColor;

        [ClientName("labelInnerColor")]
		public string LabelInnerColor
        {
            get { return _labelInnerColor; }
            set
            {
                _labelInnerColor = value;
                MarkDirty(nameof(LabelInnerColor));
            }
        }

        /// <summary>
        /// Reads false until set, since it is a bool.
        /// </summary>
        private bool _isSurfaceInteractionDisabled;

        [ClientName("isSurfaceInteractionDisabled")]
		public bool IsSurfaceInteractionDisabled
        {
            get { return _isSurfaceInteractionDisabled; }
            set
            {
                _isSurfaceInteractionDisabled = value;
                MarkDirty(nameof(IsSurfaceInteractionDisabled));
            }
        }

        /// <summary>
        /// A plain double that reads 0 until set.
        /// </summary>
        private double _radiusFactor;

        [ClientName("radiusFactor")]
		public double RadiusFactor
        {
            get { return _radiusFactor; }
            set
            {
                _radiusFactor = value;
                MarkDirty(nameof(RadiusFactor));
            }
        }

        /// <summary>
        /// The field name is _propertyUpdated, while the property and its client name carry the Ref
        /// suffix.
        /// </summary>
        private string _propertyUpdated;

        /// <summary>
        /// This is the only property marked NativeProperty. The metadata describes it as
        /// EventRef::propertyUpdated, and RingSeriesBaseDescriptionMetadata registers the
        /// PropertyUpdatedEventArgs metadata alongside it.
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
		public string PropertyUpdatedRef
        {
            get { return _propertyUpdated; }
            set
            {
                _propertyUpdated = value;
                MarkDirty(nameof(PropertyUpdatedRef));
            }
        }

    }
}
