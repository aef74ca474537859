using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description;

/// <summary>
/// Describes a JavaScript Axis.
/// </summary>
[DontHideAttribute]
[DontObfuscateAttribute]
public abstract class AxisDescription : Description
{
    #region Properties

    private string _formatLabelRef;

    /// <summary>
    /// Gets or sets the FormatLabelRef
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
            _formatLabelRef = value;
            MarkDirty(@"FormatLabelRef");
        }
    }

    private string _title;

    /// <summary>
    /// Gets or sets the Title
    /// </summary>
    [ClientName("title")]
    public string Title
    {
        get
        {
            return _title;
        }
        set
        {
            _title = value;
            MarkDirty(@"Title");
        }
    }

    private string _stroke;

    /// <summary>
    /// Gets or sets the Stroke
    /// </summary>
    [ClientName("stroke")]
    public string Stroke
    {
        get
        {
            return _stroke;
        }
        set
        {
            _stroke = value;
            MarkDirty(@"Stroke");
        }
    }

    private string _actualStroke;

    /// <summary>
    /// Gets or sets the ActualStroke
    /// </summary>
    [ClientName("actualStroke")]
    public string ActualStroke
    {
        get
        {
            return _actualStroke;
        }
        set
        {
            _actualStroke = value;
            MarkDirty(@"ActualStroke");
        }
    }

    private double _strokeThickness;

    /// <summary>
    /// Gets or sets the StrokeThickness
    /// </summary>
    [ClientName("strokeThickness")]
    public double StrokeThickness
    {
        get
        {
            return _strokeThickness;
        }
        set
        {
            _strokeThickness = value;
            MarkDirty(@"StrokeThickness");
        }
    }

    private double[] _strokeDashArray;

    /// <summary>
    /// Gets or sets the StrokeDashArray
    /// </summary>
    [ClientName("strokeDashArray")]
    public double[] StrokeDashArray
    {
        get
        {
            return _strokeDashArray;
        }
        set
        {
            _strokeDashArray = value;
            MarkDirty(@"StrokeDashArray");
        }
    }

    private string _strip;

    /// <summary>
    /// Gets or sets the Strip
    /// </summary>
    [ClientName("strip")]
    public string Strip
    {
        get
        {
            return _strip;
        }
        set
        {
            _strip = value;
            MarkDirty(@"Strip");
        }
    }

    private string _majorStroke;

    /// <summary>
    /// Gets or sets the MajorStroke
    /// </summary>
    [ClientName("majorStroke")]
    public string MajorStroke
    {
        get
        {
            return _majorStroke;
        }
        set
        {
            _majorStroke = value;
            MarkDirty(@"MajorStroke");
        }
    }

    private string _actualMajorStroke;

    /// <summary>
    /// Gets or sets the ActualMajorStroke
    /// </summary>
    [ClientName("actualMajorStroke")]
    public string ActualMajorStroke
    {
        get
        {
            return _actualMajorStroke;
        }
        set
        {
            _actualMajorStroke = value;
            MarkDirty(@"ActualMajorStroke");
        }
    }

    private double _majorStrokeThickness;

    /// <summary>
    /// Gets or sets the MajorStrokeThickness
    /// </summary>
    [ClientName("majorStrokeThickness")]
    public double MajorStrokeThickness
    {
        get
        {
            return _majorStrokeThickness;
        }
        set
        {
            _majorStrokeThickness = value;
            MarkDirty(@"MajorStrokeThickness");
        }
    }

    private double[] _majorStrokeDashArray;

    /// <summary>
    /// Gets or sets the MajorStrokeDashArray
    /// </summary>
    [ClientName("majorStrokeDashArray")]
    public double[] MajorStrokeDashArray
    {
        get
        {
            return _majorStrokeDashArray;
        }
        set
        {
            _majorStrokeDashArray = value;
            MarkDirty(@"MajorStrokeDashArray");
        }
    }

    private string _minorStroke;

    /// <summary>
    /// Gets or sets the MinorStroke
    /// </summary>
    [ClientName("minorStroke")]
    public string MinorStroke
    {
        get
        {
            return _minorStroke;
        }
        set
        {
            _minorStroke = value;
            MarkDirty(@"MinorStroke");
        }
    }

    private string _actualMinorStroke;

    /// <summary>
    /// Gets or sets the ActualMinorStroke
    /// </summary>
    [ClientName("actualMinorStroke")]
    public string ActualMinorStroke
    {
        get
        {
            return _actualMinorStroke;
        }
        set
        {
            _actualMinorStroke = value;
            MarkDirty(@"ActualMinorStroke");
        }
    }

    private double _minorStrokeThickness;

    /// <summary>
    /// Gets or sets the MinorStrokeThickness
    /// </summary>
    [ClientName("minorStrokeThickness")]
    public double MinorStrokeThickness
    {
        get
        {
            return _minorStrokeThickness;
        }
        set
        {
            _minorStrokeThickness = value;
            MarkDirty(@"MinorStrokeThickness");
        }
    }

    private double[] _minorStrokeDashArray;

    /// <summary>
    /// Gets or sets the MinorStrokeDashArray
    /// </summary>
    [ClientName("minorStrokeDashArray")]
    public double[] MinorStrokeDashArray
    {
        get
        {
            return _minorStrokeDashArray;
        }
        set
        {
            _minorStrokeDashArray = value;
            MarkDirty(@"MinorStrokeDashArray");
        }
    }

    private string _tickStroke;

    /// <summary>
    /// Gets or sets the TickStroke
    /// </summary>
    [ClientName("tickStroke")]
    public string TickStroke
    {
        get
        {
            return _tickStroke;
        }
        set
        {
            _tickStroke = value;
            MarkDirty(@"TickStroke");
        }
    }

    private double _tickStrokeThickness;

    /// <summary>
    /// Gets or sets the TickStrokeThickness
    /// </summary>
    [ClientName("tickStrokeThickness")]
    public double TickStrokeThickness
    {
        get
        {
            return _tickStrokeThickness;
        }
        set
        {
            _tickStrokeThickness = value;
            MarkDirty(@"TickStrokeThickness");
        }
    }

    private double[] _tickStrokeDashArray;

    /// <summary>
    /// Gets or sets the TickStrokeDashArray
    /// </summary>
    [ClientName("tickStrokeDashArray")]
    public double[] TickStrokeDashArray
    {
        get
        {
            return _tickStrokeDashArray;
        }
        set
        {
            _tickStrokeDashArray = value;
            MarkDirty(@"TickStrokeDashArray");
        }
    }

    private double _tickLength;

    /// <summary>
    /// Gets or sets the TickLength
    /// </summary>
    [ClientName("tickLength")]
    public double TickLength
    {
        get
        {
            return _tickLength;
        }
        set
        {
            _tickLength = value;
            MarkDirty(@"TickLength");
        }
    }

    private bool _isDisabled;

    /// <summary>
    /// Gets or sets the IsDisabled
    /// </summary>
    [ClientName("isDisabled")]
    public bool IsDisabled
    {
        get
        {
            return _isDisabled;
        }
        set
        {
            _isDisabled = value;
            MarkDirty(@"IsDisabled");
        }
    }

    private bool _isInverted;

    /// <summary>
    /// Gets or sets the IsInverted
    /// </summary>
    [ClientName("isInverted")]
    public bool IsInverted
    {
        get
        {
            return _isInverted;
        }
        set
        {
            _isInverted = value;
            MarkDirty(@"IsInverted");
        }
    }

    private bool _shouldAvoidAnnotationCollisions;

    /// <summary>
    /// Gets or sets the ShouldAvoidAnnotationCollisions
    /// </summary>
    [ClientName("shouldAvoidAnnotationCollisions")]
    public bool ShouldAvoidAnnotationCollisions
    {
        get
        {
            return _shouldAvoidAnnotationCollisions;
        }
        set
        {
            _shouldAvoidAnnotationCollisions = value;
            MarkDirty(@"ShouldAvoidAnnotationCollisions");
        }
    }

    private bool _shouldKeepAnnotationsInView;

    /// <summary>
    /// Gets or sets the ShouldKeepAnnotationsInView
    /// </summary>
    [ClientName("shouldKeepAnnotationsInView")]
    public bool ShouldKeepAnnotationsInView
    {
        get
        {
            return _shouldKeepAnnotationsInView;
        }
        set
        {
            _shouldKeepAnnotationsInView = value;
            MarkDirty(@"ShouldKeepAnnotationsInView");
        }
    }

    private bool _usePerLabelHeightMeasurement;

    /// <summary>
    /// Gets or sets the UsePerLabelHeightMeasurement
    /// </summary>
    [ClientName("usePerLabelHeightMeasurement")]
    public bool UsePerLabelHeightMeasurement
    {
        get
        {
            return _usePerLabelHeightMeasurement;
        }
        set
        {
            _usePerLabelHeightMeasurement = value;
            MarkDirty(@"UsePerLabelHeightMeasurement");
        }
    }

    private bool _useEnhancedIntervalManagement;

    /// <summary>
    /// Gets or sets the UseEnhancedIntervalManagement
    /// </summary>
    [ClientName("useEnhancedIntervalManagement")]
    public bool UseEnhancedIntervalManagement
    {
        get
        {
            return _useEnhancedIntervalManagement;
        }
        set
        {
            _useEnhancedIntervalManagement = value;
            MarkDirty(@"UseEnhancedIntervalManagement");
        }
    }

    private int _enhancedIntervalMinimumCharacters;

    /// <summary>
    /// Gets or sets the EnhancedIntervalMinimumCharacters
    /// </summary>
    [ClientName("enhancedIntervalMinimumCharacters")]
    public int EnhancedIntervalMinimumCharacters
    {
        get
        {
            return _enhancedIntervalMinimumCharacters;
        }
        set
        {
            _enhancedIntervalMinimumCharacters = value;
            MarkDirty(@"EnhancedIntervalMinimumCharacters");
        }
    }

    private bool _enhancedIntervalPreferMoreCategoryLabels;

    /// <summary>
    /// Gets or sets the EnhancedIntervalPreferMoreCategoryLabels
    /// </summary>
    [ClientName("enhancedIntervalPreferMoreCategoryLabels")]
    public bool EnhancedIntervalPreferMoreCategoryLabels
    {
        get
        {
            return _enhancedIntervalPreferMoreCategoryLabels;
        }
        set
        {
            _enhancedIntervalPreferMoreCategoryLabels = value;
            MarkDirty(@"EnhancedIntervalPreferMoreCategoryLabels");
        }
    }

    private string _labelTextColor;

    /// <summary>
    /// Gets or sets the LabelTextColor
    /// </summary>
    [ClientName("labelTextColor")]
    public string LabelTextColor
    {
        get
        {
            return _labelTextColor;
        }
        set
        {
            _labelTextColor = value;
            MarkDirty(@"LabelTextColor");
        }
    }

    private string _labelLocation;

    /// <summary>
    /// Gets or sets the LabelLocation
    /// </summary>
    [ClientName("labelLocation")]
    public string LabelLocation
    {
        get
        {
            return _labelLocation;
        }
        set
        {
            _labelLocation = value;
            MarkDirty(@"LabelLocation");
        }
    }

    private bool _labelShowFirstLabel;

    /// <summary>
    /// Gets or sets the LabelShowFirstLabel
    /// </summary>
    [ClientName("labelShowFirstLabel")]
    public bool LabelShowFirstLabel
    {
        get
        {
            return _labelShowFirstLabel;
        }
        set
        {
            _labelShowFirstLabel = value;
            MarkDirty(@"LabelShowFirstLabel");
        }
    }

    private double _labelAngle;

    /// <summary>
    /// Gets or sets the LabelAngle
    /// </summary>
    [ClientName("labelAngle")]
    public double LabelAngle
    {
        get
        {
            return _labelAngle;
        }
        set
        {
            _labelAngle = value;
            MarkDirty(@"LabelAngle");
        }
    }

    private double _labelExtent;

    /// <summary>
    /// Gets or sets the LabelExtent
    /// </summary>
    [ClientName("labelExtent")]
    public double LabelExtent
    {
        get
        {
            return _labelExtent;
        }
        set
        {
            _labelExtent = value;
            MarkDirty(@"LabelExtent");
        }
    }

    private double _labelLeftMargin;

    /// <summary>
    /// Gets or sets the LabelLeftMargin
    /// </summary>
    [ClientName("labelLeftMargin")]
    public double LabelLeftMargin
    {
        get
        {
            return _labelLeftMargin;
        }
        set
        {
            _labelLeftMargin = value;
            MarkDirty(@"LabelLeftMargin");
        }
    }

    private double _labelRightMargin;

    /// <summary>
    /// Gets or sets the LabelRightMargin
    /// </summary>
    [ClientName("labelRightMargin")]
    public double LabelRightMargin
    {
        get
        {
            return _labelRightMargin;
        }
        set
        {
            _labelRightMargin = value;
            MarkDirty(@"LabelRightMargin");
        }
    }

    private double _labelTopMargin;

    /// <summary>
    /// Gets or sets the LabelTopMargin
    /// </summary>
    [ClientName("labelTopMargin")]
    public double LabelTopMargin
    {
        get
        {
            return _labelTopMargin;
        }
        set
        {
            _labelTopMargin = value;
            MarkDirty(@"LabelTopMargin");
        }
    }

    private double _labelBottomMargin;

    /// <summary>
    /// Gets or sets the LabelBottomMargin
    /// </summary>
    [ClientName("labelBottomMargin")]
    public double LabelBottomMargin
    {
        get
        {
            return _labelBottomMargin;
        }
        set
        {
            _labelBottomMargin = value;
            MarkDirty(@"LabelBottomMargin");
        }
    }

    private string _labelHorizontalAlignment;

    /// <summary>
    /// Gets or sets the LabelHorizontalAlignment
    /// </summary>
    [ClientName("labelHorizontalAlignment")]
    public string LabelHorizontalAlignment
    {
        get
        {
            return _labelHorizontalAlignment;
        }
        set
        {
            _labelHorizontalAlignment = value;
            MarkDirty(@"LabelHorizontalAlignment");
        }
    }

    private string _labelVerticalAlignment;

    /// <summary>
    /// Gets or sets the LabelVerticalAlignment
    /// </summary>
    [ClientName("labelVerticalAlignment")]
    public string LabelVerticalAlignment
    {
        get
        {
            return _labelVerticalAlignment;
        }
        set
        {
            _labelVerticalAlignment = value;
            MarkDirty(@"LabelVerticalAlignment");
        }
    }

    private string _crossingAxisRef;

    /// <summary>
    /// Gets or sets the CrossingAxisRef
    /// </summary>
    [ClientName("crossingAxisRef")]
    public string CrossingAxisRef
    {
        get
        {
            return _crossingAxisRef;
        }
        set
        {
            _crossingAxisRef = value;
            MarkDirty(@"CrossingAxisRef");
        }
    }

    private object _crossingValue;

    /// <summary>
    /// Gets or sets the CrossingValue
    /// </summary>
    [ClientName("crossingValue")]
    public object CrossingValue
    {
        get
        {
            return _crossingValue;
        }
        set
        {
            _crossingValue = value;
            MarkDirty(@"CrossingValue");
        }
    }

    private string _titlePosition;

    /// <summary>
    /// Gets or sets the TitlePosition
    /// </summary>
    [ClientName("titlePosition")]
    public string TitlePosition
    {
        get
        {
            return _titlePosition;
        }
        set
        {
            _titlePosition = value;
            MarkDirty(@"TitlePosition");
        }
    }

    private string _titleTextColor;

    /// <summary>
    /// Gets or sets the TitleTextColor
    /// </summary>
    [ClientName("titleTextColor")]
    public string TitleTextColor
    {
        get
        {
            return _titleTextColor;
        }
        set
        {
            _titleTextColor = value;
            MarkDirty(@"TitleTextColor");
        }
    }

    private string _titleLocation;

    /// <summary>
    /// Gets or sets the TitleLocation
    /// </summary>
    [ClientName("titleLocation")]
    public string TitleLocation
    {
        get
        {
            return _titleLocation;
        }
        set
        {
            _titleLocation = value;
            MarkDirty(@"TitleLocation");
        }
    }

    private bool _titleShowFirstLabel;

    /// <summary>
    /// Gets or sets the TitleShowFirstLabel
    /// </summary>
    [ClientName("titleShowFirstLabel")]
    public bool TitleShowFirstLabel
    {
        get
        {
            return _titleShowFirstLabel;
        }
        set
        {
            _titleShowFirstLabel = value;
            MarkDirty(@"TitleShowFirstLabel");
        }
    }

    private double _titleAngle;

    /// <summary>
    /// Gets or sets the TitleAngle
    /// </summary>
    [ClientName("titleAngle")]
    public double TitleAngle
    {
        get
        {
            return _titleAngle;
        }
        set
        {
            _titleAngle = value;
            MarkDirty(@"TitleAngle");
        }
    }

    private double _titleExtent;

    /// <summary>
    /// Gets or sets the TitleExtent
    /// </summary>
    [ClientName("titleExtent")]
    public double TitleExtent
    {
        get
        {
            return _titleExtent;
        }
        set
        {
            _titleExtent = value;
            MarkDirty(@"TitleExtent");
        }
    }

    private double _titleLeftMargin;

    /// <summary>
    /// Gets or sets the TitleLeftMargin
    /// </summary>
    [ClientName("titleLeftMargin")]
    public double TitleLeftMargin
    {
        get
        {
            return _titleLeftMargin;
        }
        set
        {
            _titleLeftMargin = value;
            MarkDirty(@"TitleLeftMargin");
        }
    }

    private double _titleRightMargin;

    /// <summary>
    /// Gets or sets the TitleRightMargin
    /// </summary>
    [ClientName("titleRightMargin")]
    public double TitleRightMargin
    {
        get
        {
            return _titleRightMargin;
        }
        set
        {
            _titleRightMargin = value;
            MarkDirty(@"TitleRightMargin");
        }
    }

    private double _titleTopMargin;

    /// <summary>
    /// Gets or sets the TitleTopMargin
    /// </summary>
    [ClientName("titleTopMargin")]
    public double TitleTopMargin
    {
        get
        {
            return _titleTopMargin;
        }
        set
        {
            _titleTopMargin = value;
            MarkDirty(@"TitleTopMargin");
        }
    }

    private double _titleBottomMargin;

    /// <summary>
    /// Gets or sets the TitleBottomMargin
    /// </summary>
    [ClientName("titleBottomMargin")]
    public double TitleBottomMargin
    {
        get
        {
            return _titleBottomMargin;
        }
        set
        {
            _titleBottomMargin = value;
            MarkDirty(@"TitleBottomMargin");
        }
    }

    private string _titleHorizontalAlignment;

    /// <summary>
    /// Gets or sets the TitleHorizontalAlignment
    /// </summary>
    [ClientName("titleHorizontalAlignment")]
    public string TitleHorizontalAlignment
    {
        get
        {
            return _titleHorizontalAlignment;
        }
        set
        {
            _titleHorizontalAlignment = value;
            MarkDirty(@"TitleHorizontalAlignment");
        }
    }

    private string _titleVerticalAlignment;

    /// <summary>
    /// Gets or sets the TitleVerticalAlignment
    /// </summary>
    [ClientName("titleVerticalAlignment")]
    public string TitleVerticalAlignment
    {
        get
        {
            return _titleVerticalAlignment;
        }
        set
        {
            _titleVerticalAlignment = value;
            MarkDirty(@"TitleVerticalAlignment");
        }
    }

    private AxisAnnotationDescription[] _annotations;

    /// <summary>
    /// Gets or sets the Annotations
    /// </summary>
    [ClientName("annotations")]
    public AxisAnnotationDescription[] Annotations
    {
        get
        {
            return _annotations;
        }
        set
        {
            _annotations = value;
            MarkDirty(@"Annotations");
        }
    }

    private string _coercionMethodsRef;

    /// <summary>
    /// Gets or sets the CoercionMethodsRef
    /// </summary>
    [ClientName("coercionMethodsRef")]
    public string CoercionMethodsRef
    {
        get
        {
            return _coercionMethodsRef;
        }
        set
        {
            _coercionMethodsRef = value;
            MarkDirty(@"CoercionMethodsRef");
        }
    }

    private bool _expectFunctions;

    /// <summary>
    /// Gets or sets the ExpectFunctions
    /// </summary>
    [ClientName("expectFunctions")]
    public bool ExpectFunctions
    {
        get
        {
            return _expectFunctions;
        }
        set
        {
            _expectFunctions = value;
            MarkDirty(@"ExpectFunctions");
        }
    }

    private string _labelFormat;

    /// <summary>
    /// Gets or sets the LabelFormat
    /// </summary>
    [ClientName("labelFormat")]
    public string LabelFormat
    {
        get
        {
            return _labelFormat;
        }
        set
        {
            _labelFormat = value;
            MarkDirty(@"LabelFormat");
        }
    }

    private FormatSpecifierDescription[] _labelFormatSpecifiers;

    /// <summary>
    /// Gets or sets the LabelFormatSpecifiers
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
            _labelFormatSpecifiers = value;
            MarkDirty(@"LabelFormatSpecifiers");
        }
    }

    private string _rangeChanged;

    /// <summary>
    /// Gets or sets the RangeChangedRef
    /// </summary>
    [NativeProperty]
    [ClientName("rangeChangedRef")]
    public string RangeChangedRef
    {
        get
        {
            return _rangeChanged;
        }
        set
        {
            _rangeChanged = value;
            MarkDirty(@"RangeChangedRef");
        }
    }

    private string _renderRequested;

    /// <summary>
    /// Gets or sets the RenderRequestedRef
    /// </summary>
    [NativeProperty]
    [ClientName("renderRequestedRef")]
    public string RenderRequestedRef
    {
        get
        {
            return _renderRequested;
        }
        set
        {
            _renderRequested = value;
            MarkDirty(@"RenderRequestedRef");
        }
    }

    private string _label;

    /// <summary>
    /// Gets or sets the Label
    /// </summary>
    public string Label
    {
        get
        {
            return _label;
        }
        set
        {
            _label = value;
            MarkDirty(@"Label");
        }
    }

    private string _labelFontFamily;

    /// <summary>
    /// Gets or sets the LabelFontFamily
    /// </summary>
    public string LabelFontFamily
    {
        get
        {
            return _labelFontFamily;
        }
        set
        {
            _labelFontFamily = value;
            MarkDirty(@"LabelFontFamily");
        }
    }

    private double _labelFontSize;

    /// <summary>
    /// Gets or sets the LabelFontSize
    /// </summary>
    public double LabelFontSize
    {
        get
        {
            return _labelFontSize;
        }
        set
        {
            _labelFontSize = value;
            MarkDirty(@"LabelFontSize");
        }
    }

    private string _labelFontWeight;

    /// <summary>
    /// Gets or sets the LabelFontWeight
    /// </summary>
    public string LabelFontWeight
    {
        get
        {
            return _labelFontWeight;
        }
        set
        {
            _labelFontWeight = value;
            MarkDirty(@"LabelFontWeight");
        }
    }

    private string _labelFontStyle;

    /// <summary>
    /// Gets or sets the LabelFontStyle
    /// </summary>
    public string LabelFontStyle
    {
        get
        {
            return _labelFontStyle;
        }
        set
        {
            _labelFontStyle = value;
            MarkDirty(@"LabelFontStyle");
        }
    }

    private string _titleFontFamily;

    /// <summary>
    /// Gets or sets the TitleFontFamily
    /// </summary>
    public string TitleFontFamily
    {
        get
        {
            return _titleFontFamily;
        }
        set
        {
            _titleFontFamily = value;
            MarkDirty(@"TitleFontFamily");
        }
    }

    private double _titleFontSize;

    /// <summary>
    /// Gets or sets the TitleFontSize
    /// </summary>
    public double TitleFontSize
    {
        get
        {
            return _titleFontSize;
        }
        set
        {
            _titleFontSize = value;
            MarkDirty(@"TitleFontSize");
        }
    }

    private string _titleFontWeight;

    /// <summary>
    /// Gets or sets the TitleFontWeight
    /// </summary>
    public string TitleFontWeight
    {
        get
        {
            return _titleFontWeight;
        }
        set
        {
            _titleFontWeight = value;
            MarkDirty(@"TitleFontWeight");
        }
    }

    private string _titleFontStyle;

    /// <summary>
    /// Gets or sets the TitleFontStyle
    /// </summary>
    public string TitleFontStyle
    {
        get
        {
            return _titleFontStyle;
        }
        set
        {
            _titleFontStyle = value;
            MarkDirty(@"TitleFontStyle");
        }
    }

    private string _labelVisibility;

    /// <summary>
    /// Gets or sets the LabelVisibility
    /// </summary>
    public string LabelVisibility
    {
        get
        {
            return _labelVisibility;
        }
        set
        {
            _labelVisibility = value;
            MarkDirty(@"LabelVisibility");
        }
    }
    #endregion // Properties

    /// <summary>
    /// Gets the client control type.
    /// </summary>
    public virtual string Type
    {
        get { return @"Axis"; }
    }

}
