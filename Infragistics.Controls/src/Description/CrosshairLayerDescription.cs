using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Utilities;
using Infragistics.Controls.Editors;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using Infragistics.Client.Infrastructure;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class CrosshairLayerDescription : AnnotationLayerDescription

     {
		
		private string _horizontalLineStroke;
		
		private string _verticalLineStroke;
		
		private string _targetSeriesName;
		
		private string _targetSeriesRef;
		
		private bool _useInterpolation;
		
		private bool _isAxisAnnotationEnabled;
		
		private string _xAxisAnnotationTextColor;
		
		private string _xAxisAnnotationBackground;
		
		private double _xAxisAnnotationBackgroundCornerRadius;
		
		private int _xAxisAnnotationInterpolatedValuePrecision;
		
		private string _xAxisAnnotationOutline;
		
		private double _xAxisAnnotationPaddingLeft;
		
		private double _xAxisAnnotationPaddingTop;
		
		private double _xAxisAnnotationPaddingRight;
		
		private double _xAxisAnnotationPaddingBottom;
		
		private double _yAxisAnnotationPaddingLeft;
		
		private double _yAxisAnnotationPaddingTop;
		
		private double _yAxisAnnotationPaddingRight;
		
		private double _yAxisAnnotationPaddingBottom;
		
		private double _xAxisAnnotationStrokeThickness;
		
		private string _yAxisAnnotationTextColor;
		
		private string _yAxisAnnotationBackground;
		
		private double _yAxisAnnotationBackgroundCornerRadius;
		
		private int _yAxisAnnotationInterpolatedValuePrecision;
		
		private string _yAxisAnnotationOutline;
		
		private double _yAxisAnnotationStrokeThickness;
		
		private string _verticalLineVisibility;
		
		private string _horizontalLineVisibility;
		
		private bool _skipUnknownValues;
		
		private string _xAxisAnnotationFormatLabel;
		
		private string _yAxisAnnotationFormatLabel;
		

		public override string Type 
		{ 
			get 
			{ 
				return "CrosshairLayer";
			}
		}
		
		
		public CrosshairLayerDescription() : base()
		{
		
			
		}
		
		/// <summary>
		/// Gets or sets the Stroke of the Crosshair's horizontal lines.
		/// </summary>
		[ClientName("horizontalLineStroke")]
		public string HorizontalLineStroke 
        { 
			get 
			{ 
				return this._horizontalLineStroke; 
			} 
			set 
			{ 
				this._horizontalLineStroke = value;
				
				MarkDirty("HorizontalLineStroke");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Stroke of the Crosshair's vertical lines.
		/// </summary>
		[ClientName("verticalLineStroke")]
		public string VerticalLineStroke 
        { 
			get 
			{ 
				return this._verticalLineStroke; 
			} 
			set 
			{ 
				this._verticalLineStroke = value;
				
				MarkDirty("VerticalLineStroke");
				
			} 
        }
		/// <summary>
		/// Gets or sets the name of the series over which the crosshair should snap to.
		/// </summary>
		[ClientName("targetSeriesName")]
		public string TargetSeriesName 
        { 
			get 
			{ 
				return this._targetSeriesName; 
			} 
			set 
			{ 
				this._targetSeriesName = value;
				
				MarkDirty("TargetSeriesName");
				
			} 
        }
		[ClientName("targetSeriesRef")]
		public string TargetSeriesRef 
        { 
			get 
			{ 
				return this._targetSeriesRef; 
			} 
			set 
			{ 
				this._targetSeriesRef = value;
				
				MarkDirty("TargetSeriesRef");
				
			} 
        }
		/// <summary>
		/// Gets or sets a value indicating whether the interpolation should be used. Default value is false.
		/// If true, a virtual point will be created between data points to interpolate the value of the data points. Note that the TargetSeriesName must be a Scatter Series or a Line Series.
		/// </summary>
		[ClientName("useInterpolation")]
		public bool UseInterpolation 
        { 
			get 
			{ 
				return this._useInterpolation; 
			} 
			set 
			{ 
				this._useInterpolation = value;
				
				MarkDirty("UseInterpolation");
				
			} 
        }
		/// <summary>
		/// Gets or sets a value indicating whether Axis Annotations should be shown when the Crosshair is hit. Default value is false.
		/// </summary>
		[ClientName("isAxisAnnotationEnabled")]
		public bool IsAxisAnnotationEnabled 
        { 
			get 
			{ 
				return this._isAxisAnnotationEnabled; 
			} 
			set 
			{ 
				this._isAxisAnnotationEnabled = value;
				
				MarkDirty("IsAxisAnnotationEnabled");
				
			} 
        }
		/// <summary>
		/// Gets or sets the text color of the X axis label adorner.
		/// </summary>
		[ClientName("xAxisAnnotationTextColor")]
		public string XAxisAnnotationTextColor 
        { 
			get 
			{ 
				return this._xAxisAnnotationTextColor; 
			} 
			set 
			{ 
				this._xAxisAnnotationTextColor = value;
				
				MarkDirty("XAxisAnnotationTextColor");
				
			} 
        }
		/// <summary>
		/// Gets or sets the brush used as the background of the X axis label adorner.
		/// </summary>
		[ClientName("xAxisAnnotationBackground")]
		public string XAxisAnnotationBackground 
        { 
			get 
			{ 
				return this._xAxisAnnotationBackground; 
			} 
			set 
			{ 
				this._xAxisAnnotationBackground = value;
				
				MarkDirty("XAxisAnnotationBackground");
				
			} 
        }
		/// <summary>
		/// Gets or sets the corner radius for the X axis label adorner.
		/// </summary>
		[ClientName("xAxisAnnotationBackgroundCornerRadius")]
		public double XAxisAnnotationBackgroundCornerRadius 
        { 
			get 
			{ 
				return this._xAxisAnnotationBackgroundCornerRadius; 
			} 
			set 
			{ 
				this._xAxisAnnotationBackgroundCornerRadius = value;
				
				MarkDirty("XAxisAnnotationBackgroundCornerRadius");
				
			} 
        }
		/// <summary>
		/// Gets or sets the precision of interpolated values when UseInterpolation is set to TRUE.
		/// </summary>
		[ClientName("xAxisAnnotationInterpolatedValuePrecision")]
		public int XAxisAnnotationInterpolatedValuePrecision 
        { 
			get 
			{ 
				return this._xAxisAnnotationInterpolatedValuePrecision; 
			} 
			set 
			{ 
				this._xAxisAnnotationInterpolatedValuePrecision = value;
				
				MarkDirty("XAxisAnnotationInterpolatedValuePrecision");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Outline of the X axis annotations Border.
		/// </summary>
		[ClientName("xAxisAnnotationOutline")]
		public string XAxisAnnotationOutline 
        { 
			get 
			{ 
				return this._xAxisAnnotationOutline; 
			} 
			set 
			{ 
				this._xAxisAnnotationOutline = value;
				
				MarkDirty("XAxisAnnotationOutline");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Left Padding for the X axis annotations Border.
		/// </summary>
		[ClientName("xAxisAnnotationPaddingLeft")]
		public double XAxisAnnotationPaddingLeft 
        { 
			get 
			{ 
				return this._xAxisAnnotationPaddingLeft; 
			} 
			set 
			{ 
				this._xAxisAnnotationPaddingLeft = value;
				
				MarkDirty("XAxisAnnotationPaddingLeft");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Top Padding for the X axis annotations Border.
		/// </summary>
		[ClientName("xAxisAnnotationPaddingTop")]
		public double XAxisAnnotationPaddingTop 
        { 
			get 
			{ 
				return this._xAxisAnnotationPaddingTop; 
			} 
			set 
			{ 
				this._xAxisAnnotationPaddingTop = value;
				
				MarkDirty("XAxisAnnotationPaddingTop");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Right Padding for the X axis annotations Border.
		/// </summary>
		[ClientName("xAxisAnnotationPaddingRight")]
		public double XAxisAnnotationPaddingRight 
        { 
			get 
			{ 
				return this._xAxisAnnotationPaddingRight; 
			} 
			set 
			{ 
				this._xAxisAnnotationPaddingRight = value;
				
				MarkDirty("XAxisAnnotationPaddingRight");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Bottom Padding for the X axis annotations Border.
		/// </summary>
		[ClientName("xAxisAnnotationPaddingBottom")]
		public double XAxisAnnotationPaddingBottom 
        { 
			get 
			{ 
				return this._xAxisAnnotationPaddingBottom; 
			} 
			set 
			{ 
				this._xAxisAnnotationPaddingBottom = value;
				
				MarkDirty("XAxisAnnotationPaddingBottom");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Left Padding for the Y axis annotations Border.
		/// </summary>
		[ClientName("yAxisAnnotationPaddingLeft")]
		public double YAxisAnnotationPaddingLeft 
        { 
			get 
			{ 
				return this._yAxisAnnotationPaddingLeft; 
			} 
			set 
			{ 
				this._yAxisAnnotationPaddingLeft = value;
				
				MarkDirty("YAxisAnnotationPaddingLeft");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Top Padding for the Y axis annotations Border.
		/// </summary>
		[ClientName("yAxisAnnotationPaddingTop")]
		public double YAxisAnnotationPaddingTop 
        { 
			get 
			{ 
				return this._yAxisAnnotationPaddingTop; 
			} 
			set 
			{ 
				this._yAxisAnnotationPaddingTop = value;
				
				MarkDirty("YAxisAnnotationPaddingTop");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Right Padding for the Y axis annotations Border.
		/// </summary>
		[ClientName("yAxisAnnotationPaddingRight")]
		public double YAxisAnnotationPaddingRight 
        { 
			get 
			{ 
				return this._yAxisAnnotationPaddingRight; 
			} 
			set 
			{ 
				this._yAxisAnnotationPaddingRight = value;
				
				MarkDirty("YAxisAnnotationPaddingRight");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Bottom Padding for the Y axis annotations Border.
		/// </summary>
		[ClientName("yAxisAnnotationPaddingBottom")]
		public double YAxisAnnotationPaddingBottom 
        { 
			get 
			{ 
				return this._yAxisAnnotationPaddingBottom; 
			} 
			set 
			{ 
				this._yAxisAnnotationPaddingBottom = value;
				
				MarkDirty("YAxisAnnotationPaddingBottom");
				
			} 
        }
		/// <summary>
		/// Gets or sets the StrokeThickness of the X axis annotations Border.
		/// </summary>
		[ClientName("xAxisAnnotationStrokeThickness")]
		public double XAxisAnnotationStrokeThickness 
        { 
			get 
			{ 
				return this._xAxisAnnotationStrokeThickness; 
			} 
			set 
			{ 
				this._xAxisAnnotationStrokeThickness = value;
				
				MarkDirty("XAxisAnnotationStrokeThickness");
				
			} 
        }
		/// <summary>
		/// Gets or sets the text color of the Y axis label adorner.
		/// </summary>
		[ClientName("yAxisAnnotationTextColor")]
		public string YAxisAnnotationTextColor 
        { 
			get 
			{ 
				return this._yAxisAnnotationTextColor; 
			} 
			set 
			{ 
				this._yAxisAnnotationTextColor = value;
				
				MarkDirty("YAxisAnnotationTextColor");
				
			} 
        }
		/// <summary>
		/// Gets or sets the brush used as the background of the Y axis label adorner.
		/// </summary>
		[ClientName("yAxisAnnotationBackground")]
		public string YAxisAnnotationBackground 
        { 
			get 
			{ 
				return this._yAxisAnnotationBackground; 
			} 
			set 
			{ 
				this._yAxisAnnotationBackground = value;
				
				MarkDirty("YAxisAnnotationBackground");
				
			} 
        }
		/// <summary>
		/// Gets or sets the corner radius for the Y axis label adorner.
		/// </summary>
		[ClientName("yAxisAnnotationBackgroundCornerRadius")]
		public double YAxisAnnotationBackgroundCornerRadius 
        { 
			get 
			{ 
				return this._yAxisAnnotationBackgroundCornerRadius; 
			} 
			set 
			{ 
				this._yAxisAnnotationBackgroundCornerRadius = value;
				
				MarkDirty("YAxisAnnotationBackgroundCornerRadius");
				
			} 
        }
		/// <summary>
		/// Gets or sets the precision of interpolated values when UseInterpolation is set to TRUE.
		/// </summary>
		[ClientName("yAxisAnnotationInterpolatedValuePrecision")]
		public int YAxisAnnotationInterpolatedValuePrecision 
        { 
			get 
			{ 
				return this._yAxisAnnotationInterpolatedValuePrecision; 
			} 
			set 
			{ 
				this._yAxisAnnotationInterpolatedValuePrecision = value;
				
				MarkDirty("YAxisAnnotationInterpolatedValuePrecision");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Outline of the Y axis annotations Border.
		/// </summary>
		[ClientName("yAxisAnnotationOutline")]
		public string YAxisAnnotationOutline 
        { 
			get 
			{ 
				return this._yAxisAnnotationOutline; 
			} 
			set 
			{ 
				this._yAxisAnnotationOutline = value;
				
				MarkDirty("YAxisAnnotationOutline");
				
			} 
        }
		/// <summary>
		/// Gets or sets the StrokeThickness of the Y axis annotations Border.
		/// </summary>
		[ClientName("yAxisAnnotationStrokeThickness")]
		public double YAxisAnnotationStrokeThickness 
        { 
			get 
			{ 
				return this._yAxisAnnotationStrokeThickness; 
			} 
			set 
			{ 
				this._yAxisAnnotationStrokeThickness = value;
				
				MarkDirty("YAxisAnnotationStrokeThickness");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Crosshair's vertical line visibility.
		/// </summary>
		[ClientName("verticalLineVisibility")]
		public string VerticalLineVisibility 
        { 
			get 
			{ 
				return this._verticalLineVisibility; 
			} 
			set 
			{ 
				this._verticalLineVisibility = value;
				
				MarkDirty("VerticalLineVisibility");
				
			} 
        }
		/// <summary>
		/// Gets or sets the Crosshair's horizontal line visibility.
		/// </summary>
		[ClientName("horizontalLineVisibility")]
		public string HorizontalLineVisibility 
        { 
			get 
			{ 
				return this._horizontalLineVisibility; 
			} 
			set 
			{ 
				this._horizontalLineVisibility = value;
				
				MarkDirty("HorizontalLineVisibility");
				
			} 
        }
		/// <summary>
		/// Gets or sets whether points with unknown values should be skipped or not.
		/// </summary>
		[ClientName("skipUnknownValues")]
		public bool SkipUnknownValues 
        { 
			get 
			{ 
				return this._skipUnknownValues; 
			} 
			set 
			{ 
				this._skipUnknownValues = value;
				
				MarkDirty("SkipUnknownValues");
				
			} 
        }
		/// <summary>
		/// Gets or sets a value which can be used as a custom way for formatting axis annotations.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientName("xAxisAnnotationFormatLabelRef")]
		public string XAxisAnnotationFormatLabelRef 
        { 
			get 
			{ 
				return this._xAxisAnnotationFormatLabel; 
			} 
			set 
			{ 
				this._xAxisAnnotationFormatLabel = value;
				
				MarkDirty("XAxisAnnotationFormatLabelRef");
				
			} 
        }
		/// <summary>
		/// Gets or sets a value which can be used as a custom way for formatting axis annotations.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientName("yAxisAnnotationFormatLabelRef")]
		public string YAxisAnnotationFormatLabelRef 
        { 
			get 
			{ 
				return this._yAxisAnnotationFormatLabel; 
			} 
			set 
			{ 
				this._yAxisAnnotationFormatLabel = value;
				
				MarkDirty("YAxisAnnotationFormatLabelRef");
				
			} 
        }
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }
}
