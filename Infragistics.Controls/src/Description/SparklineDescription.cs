using Infragistics.Controls.Primitives;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description { 
/// <summary>
/// This class is a description for the Media.Sparkline class.
/// It is used to describe control's state for automation support.
/// </summary>
#pragma warning disable 1591
[DontHide]
[DontObfuscate]
public class SparklineDescription : Description
{
	#region Fields
string _brush;

string _negativeBrush;

string _markerBrush;

string _negativeMarkerBrush;

string _firstMarkerBrush;

string _lastMarkerBrush;

string _highMarkerBrush;

string _lowMarkerBrush;

string _trendLineBrush;

string _horizontalAxisBrush;

string _verticalAxisBrush;

string _normalRangeFill;

string _horizontalAxisVisibility;

string _verticalAxisVisibility;

string _markerVisibility;

string _negativeMarkerVisibility;

string _firstMarkerVisibility;

string _lastMarkerVisibility;

string _lowMarkerVisibility;

string _highMarkerVisibility;

string _normalRangeVisibility;

bool _displayNormalRangeInFront;

double _markerSize;

double _firstMarkerSize;

double _lastMarkerSize;

double _highMarkerSize;

double _lowMarkerSize;

double _negativeMarkerSize;

double _lineThickness;

double _minimum;

double _maximum;

string _dataSourceRef;

string _valueMemberPath;

string _labelMemberPath;

string _trendLineType;

int _trendLinePeriod;

double _trendLineThickness;

double _normalRangeMinimum;

double _normalRangeMaximum;

string _displayType;

string _unknownValuePlotting;

string _verticalAxisLabelRef;

string _horizontalAxisLabelRef;

string _formatLabelRef;

string _horizontalLabelFormat;

Infragistics.Controls.Description.FormatSpecifierDescription[]
 _horizontalLabelFormatSpecifiers;

string _verticalLabelFormat;

Infragistics.Controls.Description.FormatSpecifierDescription[]
 _verticalLabelFormatSpecifiers;

double _pixelScalingRatio;

double _actualPixelScalingRatio;

string _width;

string _height;

string _background;

	#endregion

	public virtual string Type 
	{
		get { return "Sparkline"; }
	}

      #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SparklineDescription"/> class.
		/// </summary>
	     public SparklineDescription() 
	     	: base()
	     {
	     }

	#endregion

	#region Properties

#region Brush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("brush")]
	public String Brush
	{
		get
		{
			return _brush;
		}
		set
		{
			_brush = value;
			MarkDirty("Brush");
		}

	}

#endregion // Brush
#region NegativeBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("negativeBrush")]
	public String NegativeBrush
	{
		get
		{
			return _negativeBrush;
		}
		set
		{
			_negativeBrush = value;
			MarkDirty("NegativeBrush");
		}

	}

#endregion // NegativeBrush
#region MarkerBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("markerBrush")]
	public String MarkerBrush
	{
		get
		{
			return _markerBrush;
		}
		set
		{
			_markerBrush = value;
			MarkDirty("MarkerBrush");
		}

	}

#endregion // MarkerBrush
#region NegativeMarkerBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("negativeMarkerBrush")]
	public String NegativeMarkerBrush
	{
		get
		{
			return _negativeMarkerBrush;
		}
		set
		{
			_negativeMarkerBrush = value;
			MarkDirty("NegativeMarkerBrush");
		}

	}

#endregion // NegativeMarkerBrush
#region FirstMarkerBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("firstMarkerBrush")]
	public String FirstMarkerBrush
	{
		get
		{
			return _firstMarkerBrush;
		}
		set
		{
			_firstMarkerBrush = value;
			MarkDirty("FirstMarkerBrush");
		}

	}

#endregion // FirstMarkerBrush
#region LastMarkerBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("lastMarkerBrush")]
	public String LastMarkerBrush
	{
		get
		{
			return _lastMarkerBrush;
		}
		set
		{
			_lastMarkerBrush = value;
			MarkDirty("LastMarkerBrush");
		}

	}

#endregion // LastMarkerBrush
#region HighMarkerBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("highMarkerBrush")]
	public String HighMarkerBrush
	{
		get
		{
			return _highMarkerBrush;
		}
		set
		{
			_highMarkerBrush = value;
			MarkDirty("HighMarkerBrush");
		}

	}

#endregion // HighMarkerBrush
#region LowMarkerBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("lowMarkerBrush")]
	public String LowMarkerBrush
	{
		get
		{
			return _lowMarkerBrush;
		}
		set
		{
			_lowMarkerBrush = value;
			MarkDirty("LowMarkerBrush");
		}

	}

#endregion // LowMarkerBrush
#region TrendLineBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("trendLineBrush")]
	public String TrendLineBrush
	{
		get
		{
			return _trendLineBrush;
		}
		set
		{
			_trendLineBrush = value;
			MarkDirty("TrendLineBrush");
		}

	}

#endregion // TrendLineBrush
#region HorizontalAxisBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("horizontalAxisBrush")]
	public String HorizontalAxisBrush
	{
		get
		{
			return _horizontalAxisBrush;
		}
		set
		{
			_horizontalAxisBrush = value;
			MarkDirty("HorizontalAxisBrush");
		}

	}

#endregion // HorizontalAxisBrush
#region VerticalAxisBrush

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("verticalAxisBrush")]
	public String VerticalAxisBrush
	{
		get
		{
			return _verticalAxisBrush;
		}
		set
		{
			_verticalAxisBrush = value;
			MarkDirty("VerticalAxisBrush");
		}

	}

#endregion // VerticalAxisBrush
#region NormalRangeFill

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("normalRangeFill")]
	public String NormalRangeFill
	{
		get
		{
			return _normalRangeFill;
		}
		set
		{
			_normalRangeFill = value;
			MarkDirty("NormalRangeFill");
		}

	}

#endregion // NormalRangeFill
#region HorizontalAxisVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("horizontalAxisVisibility")]
	public String HorizontalAxisVisibility
	{
		get
		{
			return _horizontalAxisVisibility;
		}
		set
		{
			_horizontalAxisVisibility = value;
			MarkDirty("HorizontalAxisVisibility");
		}

	}

#endregion // HorizontalAxisVisibility
#region VerticalAxisVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("verticalAxisVisibility")]
	public String VerticalAxisVisibility
	{
		get
		{
			return _verticalAxisVisibility;
		}
		set
		{
			_verticalAxisVisibility = value;
			MarkDirty("VerticalAxisVisibility");
		}

	}

#endregion // VerticalAxisVisibility
#region MarkerVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("markerVisibility")]
	public String MarkerVisibility
	{
		get
		{
			return _markerVisibility;
		}
		set
		{
			_markerVisibility = value;
			MarkDirty("MarkerVisibility");
		}

	}

#endregion // MarkerVisibility
#region NegativeMarkerVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("negativeMarkerVisibility")]
	public String NegativeMarkerVisibility
	{
		get
		{
			return _negativeMarkerVisibility;
		}
		set
		{
			_negativeMarkerVisibility = value;
			MarkDirty("NegativeMarkerVisibility");
		}

	}

#endregion // NegativeMarkerVisibility
#region FirstMarkerVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("firstMarkerVisibility")]
	public String FirstMarkerVisibility
	{
		get
		{
			return _firstMarkerVisibility;
		}
		set
		{
			_firstMarkerVisibility = value;
			MarkDirty("FirstMarkerVisibility");
		}

	}

#endregion // FirstMarkerVisibility
#region LastMarkerVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("lastMarkerVisibility")]
	public String LastMarkerVisibility
	{
		get
		{
			return _lastMarkerVisibility;
		}
		set
		{
			_lastMarkerVisibility = value;
			MarkDirty("LastMarkerVisibility");
		}

	}

#endregion // LastMarkerVisibility
#region LowMarkerVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("lowMarkerVisibility")]
	public String LowMarkerVisibility
	{
		get
		{
			return _lowMarkerVisibility;
		}
		set
		{
			_lowMarkerVisibility = value;
			MarkDirty("LowMarkerVisibility");
		}

	}

#endregion // LowMarkerVisibility
#region HighMarkerVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("highMarkerVisibility")]
	public String HighMarkerVisibility
	{
		get
		{
			return _highMarkerVisibility;
		}
		set
		{
			_highMarkerVisibility = value;
			MarkDirty("HighMarkerVisibility");
		}

	}

#endregion // HighMarkerVisibility
#region NormalRangeVisibility

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("normalRangeVisibility")]
	public String NormalRangeVisibility
	{
		get
		{
			return _normalRangeVisibility;
		}
		set
		{
			_normalRangeVisibility = value;
			MarkDirty("NormalRangeVisibility");
		}

	}

#endregion // NormalRangeVisibility
#region DisplayNormalRangeInFront

	/// <summary>
	/// Get/sets the Boolean for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("displayNormalRangeInFront")]
	public Boolean DisplayNormalRangeInFront
	{
		get
		{
			return _displayNormalRangeInFront;
		}
		set
		{
			_displayNormalRangeInFront = value;
			MarkDirty("DisplayNormalRangeInFront");
		}

	}

#endregion // DisplayNormalRangeInFront
#region MarkerSize

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("markerSize")]
	public Double MarkerSize
	{
		get
		{
			return _markerSize;
		}
		set
		{
			_markerSize = value;
			MarkDirty("MarkerSize");
		}

	}

#endregion // MarkerSize
#region FirstMarkerSize

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("firstMarkerSize")]
	public Double FirstMarkerSize
	{
		get
		{
			return _firstMarkerSize;
		}
		set
		{
			_firstMarkerSize = value;
			MarkDirty("FirstMarkerSize");
		}

	}

#endregion // FirstMarkerSize
#region LastMarkerSize

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("lastMarkerSize")]
	public Double LastMarkerSize
	{
		get
		{
			return _lastMarkerSize;
		}
		set
		{
			_lastMarkerSize = value;
			MarkDirty("LastMarkerSize");
		}

	}

#endregion // LastMarkerSize
#region HighMarkerSize

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("highMarkerSize")]
	public Double HighMarkerSize
	{
		get
		{
			return _highMarkerSize;
		}
		set
		{
			_highMarkerSize = value;
			MarkDirty("HighMarkerSize");
		}

	}

#endregion // HighMarkerSize
#region LowMarkerSize

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("lowMarkerSize")]
	public Double LowMarkerSize
	{
		get
		{
			return _lowMarkerSize;
		}
		set
		{
			_lowMarkerSize = value;
			MarkDirty("LowMarkerSize");
		}

	}

#endregion // LowMarkerSize
#region NegativeMarkerSize

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("negativeMarkerSize")]
	public Double NegativeMarkerSize
	{
		get
		{
			return _negativeMarkerSize;
		}
		set
		{
			_negativeMarkerSize = value;
			MarkDirty("NegativeMarkerSize");
		}

	}

#endregion // NegativeMarkerSize
#region LineThickness

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("lineThickness")]
	public Double LineThickness
	{
		get
		{
			return _lineThickness;
		}
		set
		{
			_lineThickness = value;
			MarkDirty("LineThickness");
		}

	}

#endregion // LineThickness
#region Minimum

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("minimum")]
	public Double Minimum
	{
		get
		{
			return _minimum;
		}
		set
		{
			_minimum = value;
			MarkDirty("Minimum");
		}

	}

#endregion // Minimum
#region Maximum

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("maximum")]
	public Double Maximum
	{
		get
		{
			return _maximum;
		}
		set
		{
			_maximum = value;
			MarkDirty("Maximum");
		}

	}

#endregion // Maximum
#region DataSourceRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("dataSourceRef")]
	public String DataSourceRef
	{
		get
		{
			return _dataSourceRef;
		}
		set
		{
			_dataSourceRef = value;
			MarkDirty("DataSourceRef");
		}

	}

#endregion // DataSourceRef
#region ValueMemberPath

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("valueMemberPath")]
	public String ValueMemberPath
	{
		get
		{
			return _valueMemberPath;
		}
		set
		{
			_valueMemberPath = value;
			MarkDirty("ValueMemberPath");
		}

	}

#endregion // ValueMemberPath
#region LabelMemberPath

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("labelMemberPath")]
	public String LabelMemberPath
	{
		get
		{
			return _labelMemberPath;
		}
		set
		{
			_labelMemberPath = value;
			MarkDirty("LabelMemberPath");
		}

	}

#endregion // LabelMemberPath
#region TrendLineType

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("trendLineType")]
	public String TrendLineType
	{
		get
		{
			return _trendLineType;
		}
		set
		{
			_trendLineType = value;
			MarkDirty("TrendLineType");
		}

	}

#endregion // TrendLineType
#region TrendLinePeriod

	/// <summary>
	/// Get/sets the Int32 for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("trendLinePeriod")]
	public Int32 TrendLinePeriod
	{
		get
		{
			return _trendLinePeriod;
		}
		set
		{
			_trendLinePeriod = value;
			MarkDirty("TrendLinePeriod");
		}

	}

#endregion // TrendLinePeriod
#region TrendLineThickness

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("trendLineThickness")]
	public Double TrendLineThickness
	{
		get
		{
			return _trendLineThickness;
		}
		set
		{
			_trendLineThickness = value;
			MarkDirty("TrendLineThickness");
		}

	}

#endregion // TrendLineThickness
#region NormalRangeMinimum

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("normalRangeMinimum")]
	public Double NormalRangeMinimum
	{
		get
		{
			return _normalRangeMinimum;
		}
		set
		{
			_normalRangeMinimum = value;
			MarkDirty("NormalRangeMinimum");
		}

	}

#endregion // NormalRangeMinimum
#region NormalRangeMaximum

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("normalRangeMaximum")]
	public Double NormalRangeMaximum
	{
		get
		{
			return _normalRangeMaximum;
		}
		set
		{
			_normalRangeMaximum = value;
			MarkDirty("NormalRangeMaximum");
		}

	}

#endregion // NormalRangeMaximum
#region DisplayType

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("displayType")]
	public String DisplayType
	{
		get
		{
			return _displayType;
		}
		set
		{
			_displayType = value;
			MarkDirty("DisplayType");
		}

	}

#endregion // DisplayType
#region UnknownValuePlotting

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("unknownValuePlotting")]
	public String UnknownValuePlotting
	{
		get
		{
			return _unknownValuePlotting;
		}
		set
		{
			_unknownValuePlotting = value;
			MarkDirty("UnknownValuePlotting");
		}

	}

#endregion // UnknownValuePlotting
#region VerticalAxisLabelRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("verticalAxisLabelRef")]
	public String VerticalAxisLabelRef
	{
		get
		{
			return _verticalAxisLabelRef;
		}
		set
		{
			_verticalAxisLabelRef = value;
			MarkDirty("VerticalAxisLabelRef");
		}

	}

#endregion // VerticalAxisLabelRef
#region HorizontalAxisLabelRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("horizontalAxisLabelRef")]
	public String HorizontalAxisLabelRef
	{
		get
		{
			return _horizontalAxisLabelRef;
		}
		set
		{
			_horizontalAxisLabelRef = value;
			MarkDirty("HorizontalAxisLabelRef");
		}

	}

#endregion // HorizontalAxisLabelRef
#region FormatLabelRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("formatLabelRef")]
	public String FormatLabelRef
	{
		get
		{
			return _formatLabelRef;
		}
		set
		{
			_formatLabelRef = value;
			MarkDirty("FormatLabelRef");
		}

	}

#endregion // FormatLabelRef
#region HorizontalLabelFormat

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("horizontalLabelFormat")]
	public String HorizontalLabelFormat
	{
		get
		{
			return _horizontalLabelFormat;
		}
		set
		{
			_horizontalLabelFormat = value;
			MarkDirty("HorizontalLabelFormat");
		}

	}

#endregion // HorizontalLabelFormat
#region HorizontalLabelFormatSpecifiers

	/// <summary>
	/// Get/sets the Infragistics.Controls.Description.FormatSpecifierDescription array for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("horizontalLabelFormatSpecifiers")]
	public Infragistics.Controls.Description.FormatSpecifierDescription[]
 HorizontalLabelFormatSpecifiers
	{
		get
		{
			return _horizontalLabelFormatSpecifiers;
		}
		set
		{
			_horizontalLabelFormatSpecifiers = value;
			MarkDirty("HorizontalLabelFormatSpecifiers");
		}

	}

#endregion // HorizontalLabelFormatSpecifiers
#region VerticalLabelFormat

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("verticalLabelFormat")]
	public String VerticalLabelFormat
	{
		get
		{
			return _verticalLabelFormat;
		}
		set
		{
			_verticalLabelFormat = value;
			MarkDirty("VerticalLabelFormat");
		}

	}

#endregion // VerticalLabelFormat
#region VerticalLabelFormatSpecifiers

	/// <summary>
	/// Get/sets the Infragistics.Controls.Description.FormatSpecifierDescription array for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("verticalLabelFormatSpecifiers")]
	public Infragistics.Controls.Description.FormatSpecifierDescription[]
 VerticalLabelFormatSpecifiers
	{
		get
		{
			return _verticalLabelFormatSpecifiers;
		}
		set
		{
			_verticalLabelFormatSpecifiers = value;
			MarkDirty("VerticalLabelFormatSpecifiers");
		}

	}

#endregion // VerticalLabelFormatSpecifiers
#region PixelScalingRatio

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("pixelScalingRatio")]
	public Double PixelScalingRatio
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

#endregion // PixelScalingRatio
#region ActualPixelScalingRatio

	/// <summary>
	/// Get/sets the Double for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	[ClientName("actualPixelScalingRatio")]
	public Double ActualPixelScalingRatio
	{
		get
		{
			return _actualPixelScalingRatio;
		}
		set
		{
			_actualPixelScalingRatio = value;
			MarkDirty("ActualPixelScalingRatio");
		}

	}

#endregion // ActualPixelScalingRatio
#region Width

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	public String Width
	{
		get
		{
			return _width;
		}
		set
		{
			_width = value;
			MarkDirty("Width");
		}

	}

#endregion // Width
#region Height

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	public String Height
	{
		get
		{
			return _height;
		}
		set
		{
			_height = value;
			MarkDirty("Height");
		}

	}

#endregion // Height
#region Background

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SparklineDescription.
	/// </summary>
	public String Background
	{
		get
		{
			return _background;
		}
		set
		{
			_background = value;
			MarkDirty("Background");
		}

	}

#endregion // Background

#pragma warning restore 1591

	#endregion
}
} // Infragistics.Controls.Description
