/*
 * Holds the settings of a pie chart as plain values: numbers and flags stay as double, int and
 * bool, while colors, enum-like choices, template, data-source and handler references are carried
 * as strings or string arrays. Each settable property follows the same two steps: it stores the
 * value in its backing field, then calls the inherited MarkDirty with the property's own
 * PascalCase name. Most properties also carry a ClientName attribute with a camelCase form of the
 * name, and the handler references add NativeProperty. Type is virtual, so a subclass can report a
 * more specific kind while reusing every setting declared here.
 */
using Infragistics.Controls.Charts;
using System;
using Infragistics.Shared;
using System.ComponentModel;
using Infragistics;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The class is abstract, so only subclasses are created. Each of them inherits every field
    /// below and the same MarkDirty reporting on each assignment.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class PieChartBaseDescription : Description
    {
		/// <summary>
		/// The constructor sets nothing, so each field starts at its language default: null for
		/// strings, arrays and objects, 0 for doubles and false for bools. A getter read before any
		/// set returns those values, and no MarkDirty call has been made yet.
		/// </summary>
		public PieChartBaseDescription()
		{
		}

		private string _tooltipTemplateRef;
		/// <summary>
		/// ClientName carries the camelCase form of the name, while the setter passes the
		/// PascalCase property name to MarkDirty as a literal. Renaming a property means updating
		/// both strings by hand, because neither is derived from the other.
		/// </summary>
		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			get
			{
				return _tooltipTemplateRef;
			}
			set
			{
				this._tooltipTemplateRef = value;
				// MarkDirty runs on every assignment, even when the new value equals the stored
				// one, because no comparison is made first. Setting the same reference twice gives
				// two calls.
				this.MarkDirty("TooltipTemplateRef");
			}
		} // TooltipTemplateRef

		private string _fontFamily;
		/// <summary>
		/// FontFamily, FontSize, FontWeight and FontStyle are the only settable properties here
		/// without a ClientName attribute. Their setters still report to MarkDirty exactly like the
		/// rest.
		/// </summary>
		public string FontFamily
		{
			get
			{
				return _fontFamily;
			}
			set
			{
				this._fontFamily = value;
				this.MarkDirty("FontFamily");
			}
		} // FontFamily

		private double _fontSize;
		/// <summary>
		/// An unset size reads as 0, and the getter cannot tell that apart from an explicit
		/// assignment of 0.
		/// </summary>
		public double FontSize
		{
			get
			{
				return _fontSize;
			}
			set
			{
				this._fontSize = value;
				this.MarkDirty("FontSize");
			}
		} // FontSize

		private string _fontWeight;
		/// <summary>
		/// Weight and style are kept as free text rather than typed values. Any string, including
		/// null or an empty one, is stored as given without parsing.
		/// </summary>
		public string FontWeight
		{
			get
			{
				return _fontWeight;
			}
			set
			{
				this._fontWeight = value;
				this.MarkDirty("FontWeight");
			}
		} // FontWeight

		private string _fontStyle;
		public string FontStyle
		{
			get
			{
				return _fontStyle;
			}
			set
			{
				this._fontStyle = value;
				this.MarkDirty("FontStyle");
			}
		} // FontStyle


        /// <summary>
        /// Fixed to "PieChartBase" here, with no setter and no MarkDirty call. An override changes
        /// the reported kind without touching any backing field.
        /// </summary>
        public virtual string Type { get { return "PieChartBase"; } }

		private string _dataSourceRef;
        /// <summary>
        /// Only a reference string is stored, not the data. ValueMemberPath, LabelMemberPath and
        /// LegendLabelMemberPath below are also plain text and are not checked against it here.
        /// </summary>
        [ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get
			{
				return _dataSourceRef;
			}
			set
			{
				this._dataSourceRef = value;
				this.MarkDirty("DataSourceRef");
			}
		} // DataSourceRef

		private double _innerExtent;
        /// <summary>
        /// Stored as given with no range check, so a negative value is kept unchanged.
        /// </summary>
        [ClientName("innerExtent")]
		public double InnerExtent
		{
			get
			{
				return _innerExtent;
			}
			set
			{
				this._innerExtent = value;
				this.MarkDirty("InnerExtent");
			}
		} // InnerExtent

		private string _valueMemberPath;
        [ClientName("valueMemberPath")]
		public string ValueMemberPath
		{
			get
			{
				return _valueMemberPath;
			}
			set
			{
				this._valueMemberPath = value;
				this.MarkDirty("ValueMemberPath");
			}
		} // ValueMemberPath

		private string _labelMemberPath;
        [ClientName("labelMemberPath")]
		public string LabelMemberPath
		{
			get
			{
				return _labelMemberPath;
			}
			set
			{
				this._labelMemberPath = value;
				this.MarkDirty("LabelMemberPath");
			}
		} // LabelMemberPath

		private string _legendLabelMemberPath;
        /// <summary>
        /// The legend path lives in its own field, so setting LabelMemberPath leaves this one
        /// unchanged, and the reverse.
        /// </summary>
        [ClientName("legendLabelMemberPath")]
		public string LegendLabelMemberPath
		{
			get
			{
				return _legendLabelMemberPath;
			}
			set
			{
				this._legendLabelMemberPath = value;
				this.MarkDirty("LegendLabelMemberPath");
			}
		} // LegendLabelMemberPath

		private string _labelsPosition;
        [ClientName("labelsPosition")]
		public string LabelsPosition
		{
			get
			{
				return _labelsPosition;
			}
			set
			{
				this._labelsPosition = value;
				this.MarkDirty("LabelsPosition");
			}
		} // LabelsPosition

		private string _labelOuterColor;
        [ClientName("labelOuterColor")]
		public string LabelOuterColor
		{
			get
			{
				return _labelOuterColor;
			}
			set
			{
				this._labelOuterColor = value;
				this.MarkDirty("LabelOuterColor");
			}
		} // LabelOuterColor

		private string _labelInnerColor;
        [ClientName("labelInnerColor")]
		public string LabelInnerColor
		{
			get
			{
				return _labelInnerColor;
			}
			set
			{
				this._labelInnerColor = value;
				this.MarkDirty("LabelInnerColor");
			}
		} // LabelInnerColor

		private string _actualLabelOuterColor;
        /// <summary>
        /// Each Actual color has its own field and setter. Assigning LabelOuterColor or
        /// LabelInnerColor never updates ActualLabelOuterColor or ActualLabelInnerColor in this
        /// class, so both kinds must be set separately.
        /// </summary>
        [ClientName("actualLabelOuterColor")]
		public string ActualLabelOuterColor
		{
			get
			{
				return _actualLabelOuterColor;
			}
			set
			{
				this._actualLabelOuterColor = value;
				this.MarkDirty("ActualLabelOuterColor");
			}
		} // ActualLabelOuterColor

		private string _actualLabelInnerColor;
        [ClientName("actualLabelInnerColor")]
		public string ActualLabelInnerColor
		{
			get
			{
				return _actualLabelInnerColor;
			}
			set
			{
				this._actualLabelInnerColor = value;
				this.MarkDirty("ActualLabelInnerColor");
			}
		} // ActualLabelInnerColor

		private string _leaderLineVisibility;
        /// <summary>
        /// Visibility is held as a string rather than a bool, and the text is stored without
        /// parsing.
        /// </summary>
        [ClientName("leaderLineVisibility")]
		public string LeaderLineVisibility
		{
			get
			{
				return _leaderLineVisibility;
			}
			set
			{
				this._leaderLineVisibility = value;
				this.MarkDirty("LeaderLineVisibility");
			}
		} // LeaderLineVisibility

		private string _leaderLineType;
        [ClientName("leaderLineType")]
		public string LeaderLineType
		{
			get
			{
				return _leaderLineType;
			}
			set
			{
				this._leaderLineType = value;
				this.MarkDirty("LeaderLineType");
			}
		} // LeaderLineType

		private double _leaderLineMargin;
        [ClientName("leaderLineMargin")]
		public double LeaderLineMargin
		{
			get
			{
				return _leaderLineMargin;
			}
			set
			{
				this._leaderLineMargin = value;
				this.MarkDirty("LeaderLineMargin");
			}
		} // LeaderLineMargin

		private double _othersCategoryThreshold;
        /// <summary>
        /// The threshold is a plain double, and OthersCategoryType is a separate string. Nothing
        /// here links the two, so the number is kept whatever type is chosen.
        /// </summary>
        [ClientName("othersCategoryThreshold")]
		public double OthersCategoryThreshold
		{
			get
			{
				return _othersCategoryThreshold;
			}
			set
			{
				this._othersCategoryThreshold = value;
				this.MarkDirty("OthersCategoryThreshold");
			}
		} // OthersCategoryThreshold

		private string _othersCategoryType;
        [ClientName("othersCategoryType")]
		public string OthersCategoryType
		{
			get
			{
				return _othersCategoryType;
			}
			set
			{
				this._othersCategoryType = value;
				this.MarkDirty("OthersCategoryType");
			}
		} // OthersCategoryType

		private string _othersCategoryText;
        [ClientName("othersCategoryText")]
		public string OthersCategoryText
		{
			get
			{
				return _othersCategoryText;
			}
			set
			{
				this._othersCategoryText = value;
				this.MarkDirty("OthersCategoryText");
			}
		} // OthersCategoryText

		private double _explodedRadius;
        [ClientName("explodedRadius")]
		public double ExplodedRadius
		{
			get
			{
				return _explodedRadius;
			}
			set
			{
				this._explodedRadius = value;
				this.MarkDirty("ExplodedRadius");
			}
		} // ExplodedRadius

		private double _radiusFactor;
        [ClientName("radiusFactor")]
		public double RadiusFactor
		{
			get
			{
				return _radiusFactor;
			}
			set
			{
				this._radiusFactor = value;
				this.MarkDirty("RadiusFactor");
			}
		} // RadiusFactor

		private bool _allowSliceSelection;
        /// <summary>
        /// AllowSliceSelection, AllowSliceExplosion and ExplodedSlices are independent fields.
        /// Assigning slices while explosion is false is accepted here as it is.
        /// </summary>
        [ClientName("allowSliceSelection")]
		public bool AllowSliceSelection
		{
			get
			{
				return _allowSliceSelection;
			}
			set
			{
				this._allowSliceSelection = value;
				this.MarkDirty("AllowSliceSelection");
			}
		} // AllowSliceSelection

		private bool _allowSliceExplosion;
        [ClientName("allowSliceExplosion")]
		public bool AllowSliceExplosion
		{
			get
			{
				return _allowSliceExplosion;
			}
			set
			{
				this._allowSliceExplosion = value;
				this.MarkDirty("AllowSliceExplosion");
			}
		} // AllowSliceExplosion

		private int[] _explodedSlices;
        /// <summary>
        /// The array is stored by reference, not copied, so only assigning a new array reaches
        /// MarkDirty. For example, after ExplodedSlices = a with a = {0, 2}, then a[1] = 3, the
        /// getter returns {0, 3}, and only one MarkDirty call was made.
        /// </summary>
        [ClientName("explodedSlices")]
		public int[] ExplodedSlices
		{
			get
			{
				return _explodedSlices;
			}
			set
			{
				this._explodedSlices = value;
				this.MarkDirty("ExplodedSlices");
			}
		} // ExplodedSlices

		private string _legendRef;
        [ClientName("legendRef")]
		public string LegendRef
		{
			get
			{
				return _legendRef;
			}
			set
			{
				this._legendRef = value;
				this.MarkDirty("LegendRef");
			}
		} // LegendRef

		private double _labelExtent;
        [ClientName("labelExtent")]
		public double LabelExtent
		{
			get
			{
				return _labelExtent;
			}
			set
			{
				this._labelExtent = value;
				this.MarkDirty("LabelExtent");
			}
		} // LabelExtent

		private double _startAngle;
        /// <summary>
        /// Any double is kept as given, with no wrapping into a 0 to 360 range. For example, 450 is
        /// stored and returned as 450.
        /// </summary>
        [ClientName("startAngle")]
		public double StartAngle
		{
			get
			{
				return _startAngle;
			}
			set
			{
				this._startAngle = value;
				this.MarkDirty("StartAngle");
			}
		} // StartAngle

		private string _sweepDirection;
        [ClientName("sweepDirection")]
		public string SweepDirection
		{
			get
			{
				return _sweepDirection;
			}
			set
			{
				this._sweepDirection = value;
				this.MarkDirty("SweepDirection");
			}
		} // SweepDirection

		private string _othersCategoryFill;
        /// <summary>
        /// The four others-category style properties are independent of the four selected-slice
        /// style properties below. Fill and stroke are strings, while thickness and opacity are
        /// doubles that read as 0 until set.
        /// </summary>
        [ClientName("othersCategoryFill")]
		public string OthersCategoryFill
		{
			get
			{
				return _othersCategoryFill;
			}
			set
			{
				this._othersCategoryFill = value;
				this.MarkDirty("OthersCategoryFill");
			}
		} // OthersCategoryFill

		private string _othersCategoryStroke;
        [ClientName("othersCategoryStroke")]
		public string OthersCategoryStroke
		{
			get
			{
				return _othersCategoryStroke;
			}
			set
			{
				this._othersCategoryStroke = value;
				this.MarkDirty("OthersCategoryStroke");
			}
		} // OthersCategoryStroke

		private double _othersCategoryStrokeThickness;
        [ClientName("othersCategoryStrokeThickness")]
		public double OthersCategoryStrokeThickness
		{
			get
			{
				return _othersCategoryStrokeThickness;
			}
			set
			{
				this._othersCategoryStrokeThickness = value;
				this.MarkDirty("OthersCategoryStrokeThickness");
			}
		} // OthersCategoryStrokeThickness

		private double _othersCategoryOpacity;
        /// <summary>
        /// No clamp is applied here, so 1.5 is stored and returned as 1.5.
        /// </summary>
        [ClientName("othersCategoryOpacity")]
		public double OthersCategoryOpacity
		{
			get
			{
				return _othersCategoryOpacity;
			}
			set
			{
				this._othersCategoryOpacity = value;
				this.MarkDirty("OthersCategoryOpacity");
			}
		} // OthersCategoryOpacity

		private string _selectedSliceFill;
        [ClientName("selectedSliceFill")]
		public string SelectedSliceFill
		{
			get
			{
				return _selectedSliceFill;
			}
			set
			{
				this._selectedSliceFill = value;
				this.MarkDirty("SelectedSliceFill");
			}
		} // SelectedSliceFill

		private string _selectedSliceStroke;
        [ClientName("selectedSliceStroke")]
		public string SelectedSliceStroke
		{
			get
			{
				return _selectedSliceStroke;
			}
			set
			{
				this._selectedSliceStroke = value;
				this.MarkDirty("SelectedSliceStroke");
			}
		} // SelectedSliceStroke

		private double _selectedSliceStrokeThickness;
        [ClientName("selectedSliceStrokeThickness")]
		public double SelectedSliceStrokeThickness
		{
			get
			{
				return _selectedSliceStrokeThickness;
			}
			set
			{
				this._selectedSliceStrokeThickness = value;
				this.MarkDirty("SelectedSliceStrokeThickness");
			}
		} // SelectedSliceStrokeThickness

		private double _selectedSliceOpacity;
        [ClientName("selectedSliceOpacity")]
		public double SelectedSliceOpacity
		{
			get
			{
				return _selectedSliceOpacity;
			}
			set
			{
				this._selectedSliceOpacity = value;
				this.MarkDirty("SelectedSliceOpacity");
			}
		} // SelectedSliceOpacity

		private string[] _brushes;
        /// <summary>
        /// As with ExplodedSlices, the array reference is kept as is. A null array and an empty
        /// array are stored unchanged and stay distinguishable through the getter.
        /// </summary>
        [ClientName("brushes")]
		public string[] Brushes
		{
			get
			{
				return _brushes;
			}
			set
			{
				this._brushes = value;
				this.MarkDirty("Brushes");
			}
		} // Brushes

		private string[] _actualBrushes;
        /// <summary>
        /// ActualBrushes is separate from Brushes: assigning Brushes neither fills nor clears this
        /// field, and the same holds for Outlines and ActualOutlines.
        /// </summary>
        [ClientName("actualBrushes")]
		public string[] ActualBrushes
		{
			get
			{
				return _actualBrushes;
			}
			set
			{
				this._actualBrushes = value;
				this.MarkDirty("ActualBrushes");
			}
		} // ActualBrushes

		private string[] _outlines;
        [ClientName("outlines")]
		public string[] Outlines
		{
			get
			{
				return _outlines;
			}
			set
			{
				this._outlines = value;
				this.MarkDirty("Outlines");
			}
		} // Outlines

		private string[] _actualOutlines;
        [ClientName("actualOutlines")]
		public string[] ActualOutlines
		{
			get
			{
				return _actualOutlines;
			}
			set
			{
				this._actualOutlines = value;
				this.MarkDirty("ActualOutlines");
			}
		} // ActualOutlines

		private string _labelFormat;
        [ClientName("labelFormat")]
		public string LabelFormat
		{
			get
			{
				return _labelFormat;
			}
			set
			{
				this._labelFormat = value;
				this.MarkDirty("LabelFormat");
			}
		} // LabelFormat

		private FormatSpecifierDescription[] _labelFormatSpecifiers;
        /// <summary>
        /// The specifier array is stored by reference beside LabelFormat. Nothing here checks it
        /// against the format string, so either can be set without the other.
        /// </summary>
        [ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			get
			{
				return _labelFormatSpecifiers;
			}
			set
			{
				this._labelFormatSpecifiers = value;
				this.MarkDirty("LabelFormatSpecifiers");
			}
		} // LabelFormatSpecifiers

		private string _othersLabelFormat;
        /// <summary>
        /// There are four format pairs: label, others label, legend label and legend others label.
        /// Each string and its specifier array are set independently, so changing one pair leaves
        /// the other three as they were.
        /// </summary>
        [ClientName("othersLabelFormat")]
		public string OthersLabelFormat
		{
			get
			{
				return _othersLabelFormat;
			}
			set
			{
				this._othersLabelFormat = value;
				this.MarkDirty("OthersLabelFormat");
			}
		} // OthersLabelFormat

		private FormatSpecifierDescription[] _othersLabelFormatSpecifiers;
        [ClientName("othersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] OthersLabelFormatSpecifiers
		{
			get
			{
				return _othersLabelFormatSpecifiers;
			}
			set
			{
				this._othersLabelFormatSpecifiers = value;
				this.MarkDirty("OthersLabelFormatSpecifiers");
			}
		} // OthersLabelFormatSpecifiers

		private string _legendLabelFormat;
        [ClientName("legendLabelFormat")]
		public string LegendLabelFormat
		{
			get
			{
				return _legendLabelFormat;
			}
			set
			{
				this._legendLabelFormat = value;
				this.MarkDirty("LegendLabelFormat");
			}
		} // LegendLabelFormat

		private FormatSpecifierDescription[] _legendLabelFormatSpecifiers;
        [ClientName("legendLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendLabelFormatSpecifiers
		{
			get
			{
				return _legendLabelFormatSpecifiers;
			}
			set
			{
				this._legendLabelFormatSpecifiers = value;
				this.MarkDirty("LegendLabelFormatSpecifiers");
			}
		} // LegendLabelFormatSpecifiers

		private string _legendOthersLabelFormat;
        [ClientName("legendOthersLabelFormat")]
		public string LegendOthersLabelFormat
		{
			get
			{
				return _legendOthersLabelFormat;
			}
			set
			{
				this._legendOthersLabelFormat = value;
				this.MarkDirty("LegendOthersLabelFormat");
			}
		} // LegendOthersLabelFormat

		private FormatSpecifierDescription[] _legendOthersLabelFormatSpecifiers;
        [ClientName("legendOthersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendOthersLabelFormatSpecifiers
		{
			get
			{
				return _legendOthersLabelFormatSpecifiers;
			}
			set
			{
				this._legendOthersLabelFormatSpecifiers = value;
				this.MarkDirty("LegendOthersLabelFormatSpecifiers");
			}
		} // LegendOthersLabelFormatSpecifiers

		private string _legendItemTemplateRef;
        /// <summary>
        /// Both legend template values are plain reference strings with separate fields. Setting
        /// one never clears or fills the other.
        /// </summary>
        [ClientName("legendItemTemplateRef")]
		public string LegendItemTemplateRef
		{
			get
			{
				return _legendItemTemplateRef;
			}
			set
			{
				this._legendItemTemplateRef = value;
				this.MarkDirty("LegendItemTemplateRef");
			}
		} // LegendItemTemplateRef

		private string _legendItemBadgeTemplateRef;
        [ClientName("legendItemBadgeTemplateRef")]
		public string LegendItemBadgeTemplateRef
		{
			get
			{
				return _legendItemBadgeTemplateRef;
			}
			set
			{
				this._legendItemBadgeTemplateRef = value;
				this.MarkDirty("LegendItemBadgeTemplateRef");
			}
		} // LegendItemBadgeTemplateRef

		private bool _isDragInteractionEnabled;
        [ClientName("isDragInteractionEnabled")]
		public bool IsDragInteractionEnabled
		{
			get
			{
				return _isDragInteractionEnabled;
			}
			set
			{
				this._isDragInteractionEnabled = value;
				this.MarkDirty("IsDragInteractionEnabled");
			}
		} // IsDragInteractionEnabled

		private bool _isSurfaceInteractionDisabled;
        /// <summary>
        /// This flag has the opposite sense to IsDragInteractionEnabled above: it disables when
        /// true, while that one enables when true. Both start as false.
        /// </summary>
        [ClientName("isSurfaceInteractionDisabled")]
		public bool IsSurfaceInteractionDisabled
		{
			get
			{
				return _isSurfaceInteractionDisabled;
			}
			set
			{
				this._isSurfaceInteractionDisabled = value;
				this.MarkDirty("IsSurfaceInteractionDisabled");
			}
		} // IsSurfaceInteractionDisabled

		private bool _shouldDisplayMockData;
        [ClientName("shouldDisplayMockData")]
		public bool ShouldDisplayMockData
		{
			get
			{
				return _shouldDisplayMockData;
			}
			set
			{
				this._shouldDisplayMockData = value;
				this.MarkDirty("ShouldDisplayMockData");
			}
		} // ShouldDisplayMockData

		private bool _shouldUseSkeletonStyleForMockData;
        /// <summary>
        /// This flag is stored independently of ShouldDisplayMockData. Setting it to true while
        /// that flag stays false is accepted here.
        /// </summary>
        [ClientName("shouldUseSkeletonStyleForMockData")]
		public bool ShouldUseSkeletonStyleForMockData
		{
			get
			{
				return _shouldUseSkeletonStyleForMockData;
			}
			set
			{
				this._shouldUseSkeletonStyleForMockData = value;
				this.MarkDirty("ShouldUseSkeletonStyleForMockData");
			}
		} // ShouldUseSkeletonStyleForMockData

		private string _legendEmptyValuesMode;
        [ClientName("legendEmptyValuesMode")]
		public string LegendEmptyValuesMode
		{
			get
			{
				return _legendEmptyValuesMode;
			}
			set
			{
				this._legendEmptyValuesMode = value;
				this.MarkDirty("LegendEmptyValuesMode");
			}
		} // LegendEmptyValuesMode

		private string _formatLabelRef;
        /// <summary>
        /// FormatLabelRef and FormatLegendLabelRef are separate reference strings. Setting one
        /// leaves the other unchanged.
        /// </summary>
        [ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			get
			{
				return _formatLabelRef;
			}
			set
			{
				this._formatLabelRef = value;
				this.MarkDirty("FormatLabelRef");
			}
		} // FormatLabelRef

		private string _formatLegendLabelRef;
        [ClientName("formatLegendLabelRef")]
		public string FormatLegendLabelRef
		{
			get
			{
				return _formatLegendLabelRef;
			}
			set
			{
				this._formatLegendLabelRef = value;
				this.MarkDirty("FormatLegendLabelRef");
			}
		} // FormatLegendLabelRef

		private double _pixelScalingRatio;
        /// <summary>
        /// Like every double here, this ratio reads as 0 until set. ActualPixelScalingRatio below
        /// is not derived from it in this class, so each must be assigned on its own.
        /// </summary>
        [ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			get
			{
				return _pixelScalingRatio;
			}
			set
			{
				this._pixelScalingRatio = value;
				this.MarkDirty("PixelScalingRatio");
			}
		} // PixelScalingRatio

		private double _actualPixelScalingRatio;
        [ClientName("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio
		{
			get
			{
				return _actualPixelScalingRatio;
			}
			set
			{
				this._actualPixelScalingRatio = value;
				this.MarkDirty("ActualPixelScalingRatio");
			}
		} // ActualPixelScalingRatio

		private string _selectionMode;
        [ClientName("selectionMode")]
		public string SelectionMode
		{
			get
			{
				return _selectionMode;
			}
			set
			{
				this._selectionMode = value;
				this.MarkDirty("SelectionMode");
			}
		} // SelectionMode

		private object _selectedItem;
        /// <summary>
        /// Typed as object, so any item or null is stored without conversion. It is not kept in
        /// step with SelectedItems, which is a separate array held by reference.
        /// </summary>
        [ClientName("selectedItem")]
		public object SelectedItem
		{
			get
			{
				return _selectedItem;
			}
			set
			{
				this._selectedItem = value;
				this.MarkDirty("SelectedItem");
			}
		} // SelectedItem

		private object[] _selectedItems;
        [ClientName("selectedItems")]
		public object[] SelectedItems
		{
			get
			{
				return _selectedItems;
			}
			set
			{
				this._selectedItems = value;
				this.MarkDirty("SelectedItems");
			}
		} // SelectedItems

		private string _textStyle;
        [ClientName("textStyle")]
		public string TextStyle
		{
			get
			{
				return _textStyle;
			}
			set
			{
				this._textStyle = value;
				this.MarkDirty("TextStyle");
			}
		} // TextStyle

		/// <summary>
		/// The field name drops the Ref suffix, but MarkDirty still receives the full property name
		/// LabelClickRef, so the reported name follows the property, not the field.
		/// </summary>
		private string _labelClick;
        /// <summary>
        /// This property and the eight handler references below are the only ones carrying
        /// NativeProperty as well as ClientName. Each value is held as a string, not a delegate, so
        /// nothing is invoked from this class.
        /// </summary>
        [NativeProperty()]
        [ClientName("labelClickRef")]
		public string LabelClickRef
		{
			get
			{
				return _labelClick;
			}
			set
			{
				this._labelClick = value;
				this.MarkDirty("LabelClickRef");
			}
		} // LabelClickRef

		/// <summary>
		/// The Changing and Changed references exist for both the single item and the item list,
		/// four fields in all, each assigned and reported on its own.
		/// </summary>
		private string _selectedItemChanging;
        [NativeProperty()]
        [ClientName("selectedItemChangingRef")]
		public string SelectedItemChangingRef
		{
			get
			{
				return _selectedItemChanging;
			}
			set
			{
				this._selectedItemChanging = value;
				this.MarkDirty("SelectedItemChangingRef");
			}
		} // SelectedItemChangingRef

		private string _selectedItemsChanging;
        [NativeProperty()]
        [ClientName("selectedItemsChangingRef")]
		public string SelectedItemsChangingRef
		{
			get
			{
				return _selectedItemsChanging;
			}
			set
			{
				this._selectedItemsChanging = value;
				this.MarkDirty("SelectedItemsChangingRef");
			}
		} // SelectedItemsChangingRef

		private string _selectedItemChanged;
        [NativeProperty()]
        [ClientName("selectedItemChangedRef")]
		public string SelectedItemChangedRef
		{
			get
			{
				return _selectedItemChanged;
			}
			set
			{
				this._selectedItemChanged = value;
				this.MarkDirty("SelectedItemChangedRef");
			}
		} // SelectedItemChangedRef

		private string _selectedItemsChanged;
        [NativeProperty()]
        [ClientName("selectedItemsChangedRef")]
		public string SelectedItemsChangedRef
		{
			get
			{
				return _selectedItemsChanged;
			}
			set
			{
				this._selectedItemsChanged = value;
				this.MarkDirty("SelectedItemsChangedRef");
			}
		} // SelectedItemsChangedRef

		/// <summary>
		/// SliceClickRef, SliceEnterRef, SliceLeaveRef and SliceHoverRef follow the same pattern.
		/// Setting one leaves the others unchanged, and null is stored and reported to MarkDirty
		/// like any other value.
		/// </summary>
		private string _sliceClick;
        [NativeProperty()]
        [ClientName("sliceClickRef")]
		public string SliceClickRef
		{
			get
			{
				return _sliceClick;
			}
			set
			{
				this._sliceClick = value;
				this.MarkDirty("SliceClickRef");
			}
		} // SliceClickRef

		private string _sliceEnter;
        [NativeProperty()]
        [ClientName("sliceEnterRef")]
		public string SliceEnterRef
		{
			get
			{
				return _sliceEnter;
			}
			set
			{
				this._sliceEnter = value;
				this.MarkDirty("SliceEnterRef");
			}
		} // SliceEnterRef

		private string _sliceLeave;
        [NativeProperty()]
        [ClientName("sliceLeaveRef")]
		public string SliceLeaveRef
		{
			get
			{
				return _sliceLeave;
			}
			set
			{
				this._sliceLeave = value;
				this.MarkDirty("SliceLeaveRef");
			}
		} // SliceLeaveRef

		private string _sliceHover;
        [NativeProperty()]
        [ClientName("sliceHoverRef")]
		public string SliceHoverRef
		{
			get
			{
				return _sliceHover;
			}
			set
			{
				this._sliceHover = value;
				this.MarkDirty("SliceHoverRef");
			}
		} // SliceHoverRef
    }
}
