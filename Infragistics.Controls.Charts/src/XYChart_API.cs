/*
 * Keeps the X and Y axes of an XY chart in step with a flat set of chart-level axis properties.
 * GetXAxis and GetYAxis supply the axes. Each setter stores its value and, only when the value
 * changed, calls OnPropertyUpdated with the property's name constant. That override and
 * PropertyUpdatedOverridePlatform switch on the name and push the single changed value onto the
 * axis or onto its label or title settings. InitializeAxes copies the settings onto both axes in
 * bulk through ApplyLabelSetting and ApplyTitleSetting. InitializeChart and ReleaseChart add and
 * remove the axes, and the GetScaledValue/GetUnscaledValue methods convert between data values and
 * pixels on the current view.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts;
using Infragistics;
namespace Infragistics.Controls.Charts
{
	/// <summary>Base class for XAML Charts capable of displaying scatter and bubble data like XamScatterChart and XamBubbleChart.</summary>
	[System.Runtime.CompilerServices.WpfWidget("XamXYChart")]
	[System.Runtime.CompilerServices.XamWrapperWidget("XamXYChart")]
	[System.Runtime.CompilerServices.XamWrapper()]
	[System.Runtime.CompilerServices.WFWidget("UltraXYChart", IsLicensed = true)]
	[System.Runtime.CompilerServices.Widget()]
	[System.Runtime.CompilerServices.WidgetElement()]
	[System.Runtime.CompilerServices.WidgetDependencyProperty()]
	[System.Runtime.CompilerServices.XamWidget("XYChartView")]
	internal abstract partial class XYChart : DomainChart
	{
		#region Members

		#region XAxisLabel
		/// <summary>
		/// Name handed to OnPropertyUpdated. The switch statements there use these constants as
		/// case labels, so every name constant in this class must be a distinct string, or the
		/// switch would not compile.
		/// </summary>
		private const string XAxisLabelPropertyName = "XAxisLabel";
		private object _XAxisLabel;

		/// <summary>
		/// Typed as object, so the setter's != compares references. Two equal boxed numbers, or two
		/// separately built strings held as object, count as a change and notify again. The value
		/// is copied to axis.Label at initialization and by the XAxisLabel update case.
		/// </summary>
		public object XAxisLabel
		{
			get { return _XAxisLabel; }
			set
			{
				// The old value is captured before assignment so that OnPropertyUpdated can
				// receive both the previous and the new value.
				object oldValue = this.XAxisLabel;
				if (value != oldValue)
				{
					_XAxisLabel = value;
					this.OnPropertyUpdated(XAxisLabelPropertyName, oldValue, this.XAxisLabel);
				}
			}
		}
		#endregion // XAxisLabel


		#region YAxisLabel
		private const string YAxisLabelPropertyName = "YAxisLabel";
		private object _YAxisLabel;

		/// <summary>
		/// Reaches the Y axis as axis.Label. The route is the YAxisLabel update case, which uses
		/// OnYAxis, and the same reference-comparison rule as XAxisLabel applies.
		/// </summary>
		public object YAxisLabel
		{
			get { return _YAxisLabel; }
			set
			{
				object oldValue = this.YAxisLabel;
				if (value != oldValue)
				{
					_YAxisLabel = value;
					this.OnPropertyUpdated(YAxisLabelPropertyName, oldValue, this.YAxisLabel);
				}
			}
		}
		#endregion // YAxisLabel


		#region XAxisMajorStroke
		/// <summary>
		/// Declared internal while most neighbouring name constants are private, so other code in
		/// the assembly can match on this name.
		/// </summary>
		internal const string XAxisMajorStrokePropertyName = "XAxisMajorStroke";
		private System.Windows.Media.Brush _XAxisMajorStroke;

		/// <summary>
		/// Brush does not overload equality, so the setter's check is by reference. Assigning a new
		/// brush with the same colour still raises an update, while changing the colour inside the
		/// brush already held raises none, because this setter never runs.
		/// </summary>
		public System.Windows.Media.Brush XAxisMajorStroke
		{
			get { return _XAxisMajorStroke; }
			set
			{
				System.Windows.Media.Brush oldValue = this.XAxisMajorStroke;
				if (value != oldValue)
				{
					_XAxisMajorStroke = value;
					// After the field is updated, the notification routes the brush to
					// axis.MajorStroke. The case for this name is one of the two X cases that pass
					// the property name on to OnXAxis.
					this.OnPropertyUpdated(XAxisMajorStrokePropertyName, oldValue, this.XAxisMajorStroke);
				}
			}
		}
		#endregion // XAxisMajorStroke

		#region YAxisMajorStroke
		/// <summary>
		/// Private, unlike its X counterpart, so only this class can use the name.
		/// </summary>
		private const string YAxisMajorStrokePropertyName = "YAxisMajorStroke";
		private System.Windows.Media.Brush _YAxisMajorStroke;

		public System.Windows.Media.Brush YAxisMajorStroke
		{
			get { return _YAxisMajorStroke; }
			set
			{
				// The Y major stroke follows the same reference comparison as the X one. Its
				// update case goes through OnYAxis with the default subCharts value of true.
				System.Windows.Media.Brush oldValue = this.YAxisMajorStroke;
				if (value != oldValue)
				{
					_YAxisMajorStroke = value;
					this.OnPropertyUpdated(YAxisMajorStrokePropertyName, oldValue, this.YAxisMajorStroke);
				}
			}
		}
		#endregion // YAxisMajorStroke

		#region XAxisMajorStrokeThickness
		internal const string XAxisMajorStrokeThicknessPropertyName = "XAxisMajorStrokeThickness";
		/// <summary>
		/// Starts at DeviceUtils.ToPixelUnits(1.0), while WidgetDefaultNumber records 1. Before any
		/// assignment, the getter returns this field value, not the attribute's number.
		/// </summary>
		private double _XAxisMajorStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double XAxisMajorStrokeThickness
		{
			get { return _XAxisMajorStrokeThickness; }
			set
			{
				double oldValue = this.XAxisMajorStrokeThickness;
				// Doubles compare by value here. Assigning 1.0 when the value is already 1.0 does
				// nothing, but NaN never equals NaN, so assigning NaN notifies every time it is
				// set.
				if (value != oldValue)
				{
					_XAxisMajorStrokeThickness = value;
					this.OnPropertyUpdated(XAxisMajorStrokeThicknessPropertyName, oldValue, this.XAxisMajorStrokeThickness);
				}
			}
		}
		#endregion // XAxisMajorStrokeThickness


		#region YAxisMajorStrokeThickness
		private const string YAxisMajorStrokeThicknessPropertyName = "YAxisMajorStrokeThickness";
		/// <summary>
		/// Same pixel-unit start as the X major thickness. The value reaches
		/// yAxis.MajorStrokeThickness in InitializeYAxis and through the YAxisMajorStrokeThickness
		/// update case.
		/// </summary>
		private double _YAxisMajorStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double YAxisMajorStrokeThickness
		{
			get { return _YAxisMajorStrokeThickness; }
			set
			{
				double oldValue = this.YAxisMajorStrokeThickness;
				if (value != oldValue)
				{
					_YAxisMajorStrokeThickness = value;
					this.OnPropertyUpdated(YAxisMajorStrokeThicknessPropertyName, oldValue, this.YAxisMajorStrokeThickness);
				}
			}
		}
		#endregion // YAxisMajorStrokeThickness

		#region XAxisMinorStrokeThickness
		private const string XAxisMinorStrokeThicknessPropertyName = "XAxisMinorStrokeThickness";
		/// <summary>
		/// Minor gridline thickness for X, starting at the pixel-unit value for 1. It is copied in
		/// InitializeXAxis and by its update case through OnXAxis.
		/// </summary>
		private double _XAxisMinorStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double XAxisMinorStrokeThickness
		{
			get { return _XAxisMinorStrokeThickness; }
			set
			{
				double oldValue = this.XAxisMinorStrokeThickness;
				if (value != oldValue)
				{
					_XAxisMinorStrokeThickness = value;
					this.OnPropertyUpdated(XAxisMinorStrokeThicknessPropertyName, oldValue, this.XAxisMinorStrokeThickness);
				}
			}
		}
		#endregion // XAxisMinorStrokeThickness


		#region YAxisMinorStrokeThickness
		private const string YAxisMinorStrokeThicknessPropertyName = "YAxisMinorStrokeThickness";
		/// <summary>
		/// Minor gridline thickness for Y. It follows the same default and routing pattern as the X
		/// minor thickness.
		/// </summary>
		private double _YAxisMinorStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double YAxisMinorStrokeThickness
		{
			get { return _YAxisMinorStrokeThickness; }
			set
			{
				double oldValue = this.YAxisMinorStrokeThickness;
				if (value != oldValue)
				{
					_YAxisMinorStrokeThickness = value;
					this.OnPropertyUpdated(YAxisMinorStrokeThicknessPropertyName, oldValue, this.YAxisMinorStrokeThickness);
				}
			}
		}
		#endregion // YAxisMinorStrokeThickness

		#region XAxisStrip
		private const string XAxisStripPropertyName = "XAxisStrip";
		/// <summary>
		/// Brush for axis.Strip on X. It is assigned by reference both at initialization and in the
		/// XAxisStrip update case.
		/// </summary>
		private System.Windows.Media.Brush _XAxisStrip;

		public System.Windows.Media.Brush XAxisStrip
		{
			get { return _XAxisStrip; }
			set
			{
				System.Windows.Media.Brush oldValue = this.XAxisStrip;
				if (value != oldValue)
				{
					_XAxisStrip = value;
					this.OnPropertyUpdated(XAxisStripPropertyName, oldValue, this.XAxisStrip);
				}
			}
		}
		#endregion // XAxisStrip

		#region YAxisStrip
		private const string YAxisStripPropertyName = "YAxisStrip";
		/// <summary>
		/// Brush for axis.Strip on Y. It follows the same path as the X strip, through OnYAxis.
		/// </summary>
		private System.Windows.Media.Brush _YAxisStrip;

		public System.Windows.Media.Brush YAxisStrip
		{
			get { return _YAxisStrip; }
			set
			{
				System.Windows.Media.Brush oldValue = this.YAxisStrip;
				if (value != oldValue)
				{
					_YAxisStrip = value;
					this.OnPropertyUpdated(YAxisStripPropertyName, oldValue, this.YAxisStrip);
				}
			}
		}
		#endregion // YAxisStrip

		#region XAxisStroke
		private const string XAxisStrokePropertyName = "XAxisStroke";
		/// <summary>
		/// Brush for the X axis line itself (axis.Stroke), as distinct from the major and minor
		/// gridline brushes above.
		/// </summary>
		private System.Windows.Media.Brush _XAxisStroke;

		public System.Windows.Media.Brush XAxisStroke
		{
			get { return _XAxisStroke; }
			set
			{
				System.Windows.Media.Brush oldValue = this.XAxisStroke;
				if (value != oldValue)
				{
					_XAxisStroke = value;
					this.OnPropertyUpdated(XAxisStrokePropertyName, oldValue, this.XAxisStroke);
				}
			}
		}
		#endregion // XAxisStroke

		#region YAxisStroke
		private const string YAxisStrokePropertyName = "YAxisStroke";
		/// <summary>
		/// Brush for the Y axis line. It is copied in InitializeYAxis and pushed by the YAxisStroke
		/// update case.
		/// </summary>
		private System.Windows.Media.Brush _YAxisStroke;

		public System.Windows.Media.Brush YAxisStroke
		{
			get { return _YAxisStroke; }
			set
			{
				System.Windows.Media.Brush oldValue = this.YAxisStroke;
				if (value != oldValue)
				{
					_YAxisStroke = value;
					this.OnPropertyUpdated(YAxisStrokePropertyName, oldValue, this.YAxisStroke);
				}
			}
		}
		#endregion // YAxisStroke

		#region XAxisStrokeThickness
		private const string XAxisStrokeThicknessPropertyName = "XAxisStrokeThickness";
		/// <summary>
		/// Thickness of the X axis line, starting at the pixel-unit value for 1 like the other
		/// stroke thicknesses.
		/// </summary>
		private double _XAxisStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double XAxisStrokeThickness
		{
			get { return _XAxisStrokeThickness; }
			set
			{
				double oldValue = this.XAxisStrokeThickness;
				if (value != oldValue)
				{
					_XAxisStrokeThickness = value;
					this.OnPropertyUpdated(XAxisStrokeThicknessPropertyName, oldValue, this.XAxisStrokeThickness);
				}
			}
		}
		#endregion // XAxisStrokeThickness

		#region YAxisStrokeThickness
		private const string YAxisStrokeThicknessPropertyName = "YAxisStrokeThickness";
		/// <summary>
		/// Thickness of the Y axis line. It follows the same default and routing pattern as the X
		/// value.
		/// </summary>
		private double _YAxisStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double YAxisStrokeThickness
		{
			get { return _YAxisStrokeThickness; }
			set
			{
				double oldValue = this.YAxisStrokeThickness;
				if (value != oldValue)
				{
					_YAxisStrokeThickness = value;
					this.OnPropertyUpdated(YAxisStrokeThicknessPropertyName, oldValue, this.YAxisStrokeThickness);
				}
			}
		}
		#endregion // YAxisStrokeThickness

		#region XAxisTickLength
		private const string XAxisTickLengthPropertyName = "XAxisTickLength";
		/// <summary>
		/// Starts at DeviceUtils.ToPixelUnits(8), while the attribute records 8. It is copied to
		/// axis.TickLength on X.
		/// </summary>
		private double _XAxisTickLength = DeviceUtils.ToPixelUnits(8);

		[WidgetDefaultNumber(8d)]
		[TreatAsDP]
		public double XAxisTickLength
		{
			get { return _XAxisTickLength; }
			set
			{
				double oldValue = this.XAxisTickLength;
				if (value != oldValue)
				{
					_XAxisTickLength = value;
					this.OnPropertyUpdated(XAxisTickLengthPropertyName, oldValue, this.XAxisTickLength);
				}
			}
		}
		#endregion // XAxisTickLength


		#region YAxisTickLength
		private const string YAxisTickLengthPropertyName = "YAxisTickLength";
		/// <summary>
		/// Left uninitialized, so it starts at 0.0, which agrees with WidgetDefaultNumber(0).
		/// InitializeYAxis copies this 0 onto the Y axis unless a value has been set first.
		/// </summary>
		private double _YAxisTickLength;

		[WidgetDefaultNumber(0d)]
		[TreatAsDP]
		public double YAxisTickLength
		{
			get { return _YAxisTickLength; }
			set
			{
				double oldValue = this.YAxisTickLength;
				if (value != oldValue)
				{
					_YAxisTickLength = value;
					this.OnPropertyUpdated(YAxisTickLengthPropertyName, oldValue, this.YAxisTickLength);
				}
			}
		}
		#endregion // YAxisTickLength


		#region XAxisTickStroke
		private const string XAxisTickStrokePropertyName = "XAxisTickStroke";
		/// <summary>
		/// Brush for X tick marks. It is compared by reference like the other brushes and copied to
		/// axis.TickStroke.
		/// </summary>
		private System.Windows.Media.Brush _XAxisTickStroke;

		public System.Windows.Media.Brush XAxisTickStroke
		{
			get { return _XAxisTickStroke; }
			set
			{
				System.Windows.Media.Brush oldValue = this.XAxisTickStroke;
				if (value != oldValue)
				{
					_XAxisTickStroke = value;
					this.OnPropertyUpdated(XAxisTickStrokePropertyName, oldValue, this.XAxisTickStroke);
				}
			}
		}
		#endregion // XAxisTickStroke

		#region YAxisTickStroke
		private const string YAxisTickStrokePropertyName = "YAxisTickStroke";
		/// <summary>
		/// Brush for Y tick marks. It reaches axis.TickStroke through InitializeYAxis or the
		/// YAxisTickStroke case.
		/// </summary>
		private System.Windows.Media.Brush _YAxisTickStroke;

		public System.Windows.Media.Brush YAxisTickStroke
		{
			get { return _YAxisTickStroke; }
			set
			{
				System.Windows.Media.Brush oldValue = this.YAxisTickStroke;
				if (value != oldValue)
				{
					_YAxisTickStroke = value;
					this.OnPropertyUpdated(YAxisTickStrokePropertyName, oldValue, this.YAxisTickStroke);
				}
			}
		}
		#endregion // YAxisTickStroke

		#region XAxisTickStrokeThickness
		private const string XAxisTickStrokeThicknessPropertyName = "XAxisTickStrokeThickness";
		/// <summary>
		/// Thickness of X tick marks, starting at the pixel-unit value for 1.
		/// </summary>
		private double _XAxisTickStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double XAxisTickStrokeThickness
		{
			get { return _XAxisTickStrokeThickness; }
			set
			{
				double oldValue = this.XAxisTickStrokeThickness;
				if (value != oldValue)
				{
					_XAxisTickStrokeThickness = value;
					this.OnPropertyUpdated(XAxisTickStrokeThicknessPropertyName, oldValue, this.XAxisTickStrokeThickness);
				}
			}
		}
		#endregion // XAxisTickStrokeThickness


		#region YAxisTickStrokeThickness
		private const string YAxisTickStrokeThicknessPropertyName = "YAxisTickStrokeThickness";
		/// <summary>
		/// Thickness of Y tick marks, starting at the pixel-unit value for 1.
		/// </summary>
		private double _YAxisTickStrokeThickness = DeviceUtils.ToPixelUnits(1.0);

		[TreatAsDP]
		[WidgetDefaultNumber(1d)]
		public double YAxisTickStrokeThickness
		{
			get { return _YAxisTickStrokeThickness; }
			set
			{
				double oldValue = this.YAxisTickStrokeThickness;
				if (value != oldValue)
				{
					_YAxisTickStrokeThickness = value;
					this.OnPropertyUpdated(YAxisTickStrokeThicknessPropertyName, oldValue, this.YAxisTickStrokeThickness);
				}
			}
		}
		#endregion // YAxisTickStrokeThickness

		#region XAxisTitle
		private const string XAxisTitlePropertyName = "XAxisTitle";
		/// <summary>
		/// Strings compare by content with !=, so reassigning equal text does not notify.
		/// InitializeXAxis writes it to axis.Title only when the axis being initialized is the one
		/// GetXAxis returns.
		/// </summary>
		private string _XAxisTitle;

		public string XAxisTitle
		{
			get { return _XAxisTitle; }
			set
			{
				string oldValue = this.XAxisTitle;
				if (value != oldValue)
				{
					_XAxisTitle = value;
					this.OnPropertyUpdated(XAxisTitlePropertyName, oldValue, this.XAxisTitle);
				}
			}
		}
		#endregion // XAxisTitle


		#region YAxisTitle
		private const string YAxisTitlePropertyName = "YAxisTitle";
		/// <summary>
		/// Pushed to axis.Title on Y. Its update case is the only Y route in OnPropertyUpdated that
		/// passes subCharts as false to OnYAxis.
		/// </summary>
		private string _YAxisTitle;

		public string YAxisTitle
		{
			get { return _YAxisTitle; }
			set
			{
				string oldValue = this.YAxisTitle;
				if (value != oldValue)
				{
					_YAxisTitle = value;
					this.OnPropertyUpdated(YAxisTitlePropertyName, oldValue, this.YAxisTitle);
				}
			}
		}
		#endregion // YAxisTitle



		#region XAxisMinorStroke
		private const string XAxisMinorStrokePropertyName = "XAxisMinorStroke";
		/// <summary>
		/// Brush for X minor gridlines. It is set on the axis directly rather than through label
		/// settings.
		/// </summary>
		private System.Windows.Media.Brush _XAxisMinorStroke;

		public System.Windows.Media.Brush XAxisMinorStroke
		{
			get { return _XAxisMinorStroke; }
			set
			{
				System.Windows.Media.Brush oldValue = this.XAxisMinorStroke;
				if (value != oldValue)
				{
					_XAxisMinorStroke = value;
					this.OnPropertyUpdated(XAxisMinorStrokePropertyName, oldValue, this.XAxisMinorStroke);
				}
			}
		}
		#endregion // XAxisMinorStroke

		#region YAxisMinorStroke
		private const string YAxisMinorStrokePropertyName = "YAxisMinorStroke";
		/// <summary>
		/// Brush for Y minor gridlines. It follows the same pattern as the X minor stroke.
		/// </summary>
		private System.Windows.Media.Brush _YAxisMinorStroke;

		public System.Windows.Media.Brush YAxisMinorStroke
		{
			get { return _YAxisMinorStroke; }
			set
			{
				System.Windows.Media.Brush oldValue = this.YAxisMinorStroke;
				if (value != oldValue)
				{
					_YAxisMinorStroke = value;
					this.OnPropertyUpdated(YAxisMinorStrokePropertyName, oldValue, this.YAxisMinorStroke);
				}
			}
		}
		#endregion // YAxisMinorStroke

		#region XAxisLabelAngle
		private const string XAxisLabelAnglePropertyName = "XAxisLabelAngle";
		/// <summary>
		/// Label rotation for X, defaulting to 0. Initialization writes it into the label settings
		/// twice, once in InitializeXAxis and again in InitializeXAxisOverridePlatform, with the
		/// same value each time.
		/// </summary>
		private double _XAxisLabelAngle;

		public double XAxisLabelAngle
		{
			get { return _XAxisLabelAngle; }
			set
			{
				double oldValue = this.XAxisLabelAngle;
				if (value != oldValue)
				{
					_XAxisLabelAngle = value;
					this.OnPropertyUpdated(XAxisLabelAnglePropertyName, oldValue, this.XAxisLabelAngle);
				}
			}
		}
		#endregion // XAxisLabelAngle

		#region YAxisLabelAngle
		private const string YAxisLabelAnglePropertyName = "YAxisLabelAngle";
		/// <summary>
		/// Label rotation for Y, defaulting to 0. Like the X angle, initialization writes it twice,
		/// and later changes go through OnYAxisLabel.
		/// </summary>
		private double _YAxisLabelAngle;

		public double YAxisLabelAngle
		{
			get { return _YAxisLabelAngle; }
			set
			{
				double oldValue = this.YAxisLabelAngle;
				if (value != oldValue)
				{
					_YAxisLabelAngle = value;
					this.OnPropertyUpdated(YAxisLabelAnglePropertyName, oldValue, this.YAxisLabelAngle);
				}
			}
		}
		#endregion // YAxisLabelAngle

		#region XAxisExtent
		private const string XAxisExtentPropertyName = "XAxisExtent";
		/// <summary>
		/// Starts at a plain 50.0, without the DeviceUtils.ToPixelUnits conversion that the stroke
		/// defaults use. It is written to AxisLabelSettings.Extent, not to the axis.
		/// </summary>
		private double _XAxisExtent = 50.0;

		[TreatAsDP]
		[WidgetDefaultNumber(50d)]
		public double XAxisExtent
		{
			get { return _XAxisExtent; }
			set
			{
				double oldValue = this.XAxisExtent;
				if (value != oldValue)
				{
					_XAxisExtent = value;
					this.OnPropertyUpdated(XAxisExtentPropertyName, oldValue, this.XAxisExtent);
				}
			}
		}
		#endregion // XAxisExtent


		#region YAxisExtent
		private const string YAxisExtentPropertyName = "YAxisExtent";
		/// <summary>
		/// Label extent for Y. It has the same 50.0 default and reaches settings.Extent through
		/// InitializeYAxis or the YAxisExtent case.
		/// </summary>
		private double _YAxisExtent = 50.0;

		[TreatAsDP]
		[WidgetDefaultNumber(50d)]
		public double YAxisExtent
		{
			get { return _YAxisExtent; }
			set
			{
				double oldValue = this.YAxisExtent;
				if (value != oldValue)
				{
					_YAxisExtent = value;
					this.OnPropertyUpdated(YAxisExtentPropertyName, oldValue, this.YAxisExtent);
				}
			}
		}
		#endregion // YAxisExtent


		#region XAxisTitleAngle
		private const string XAxisTitleAnglePropertyName = "XAxisTitleAngle";
		/// <summary>
		/// Title rotation for X, starting at 0. It is written into TitleSettings.Angle at
		/// initialization and on change.
		/// </summary>
		private double _XAxisTitleAngle;

		[WidgetDefaultNumber(0d)]
		public double XAxisTitleAngle
		{
			get { return _XAxisTitleAngle; }
			set
			{
				double oldValue = this.XAxisTitleAngle;
				if (value != oldValue)
				{
					_XAxisTitleAngle = value;
					this.OnPropertyUpdated(XAxisTitleAnglePropertyName, oldValue, this.XAxisTitleAngle);
				}
			}
		}
		#endregion // XAxisTitleAngle

		#region YAxisTitleAngle
		private const string YAxisTitleAnglePropertyName = "YAxisTitleAngle";
		/// <summary>
		/// Title rotation for Y, starting at -90 to match WidgetDefaultNumber(-90d). It is written
		/// into TitleSettings.Angle.
		/// </summary>
		private double _YAxisTitleAngle = -90.000000;

		[WidgetDefaultNumber(-90d)]
		public double YAxisTitleAngle
		{
			get { return _YAxisTitleAngle; }
			set
			{
				double oldValue = this.YAxisTitleAngle;
				if (value != oldValue)
				{
					_YAxisTitleAngle = value;
					this.OnPropertyUpdated(YAxisTitleAnglePropertyName, oldValue, this.YAxisTitleAngle);
				}
			}
		}
		#endregion // YAxisTitleAngle

		#region XAxisInverted
		private const string XAxisInvertedPropertyName = "XAxisInverted";
		/// <summary>
		/// Reaches axis.IsInverted in this class only through the XAxisInverted update case.
		/// GetScaledValueX and GetUnscaledValueX read IsInverted from the axis, so they see a new
		/// value only after that case has copied it over.
		/// </summary>
		private bool _XAxisInverted;

		public bool XAxisInverted
		{
			get { return _XAxisInverted; }
			set
			{
				bool oldValue = this.XAxisInverted;
				if (value != oldValue)
				{
					_XAxisInverted = value;
					this.OnPropertyUpdated(XAxisInvertedPropertyName, oldValue, this.XAxisInverted);
				}
			}
		}
		#endregion // XAxisInverted

		#region YAxisInverted
		private const string YAxisInvertedPropertyName = "YAxisInverted";
		/// <summary>
		/// Mirrors XAxisInverted for the Y axis. GetScaledValueY and GetUnscaledValueY read the
		/// axis's IsInverted, not this field.
		/// </summary>
		private bool _YAxisInverted;

		public bool YAxisInverted
		{
			get { return _YAxisInverted; }
			set
			{
				bool oldValue = this.YAxisInverted;
				if (value != oldValue)
				{
					_YAxisInverted = value;
					this.OnPropertyUpdated(YAxisInvertedPropertyName, oldValue, this.YAxisInverted);
				}
			}
		}
		#endregion // YAxisInverted

		#region XAxisTitleAlignment
		private const string XAxisTitleAlignmentPropertyName = "XAxisTitleAlignment";
		/// <summary>
		/// Horizontal placement of the X title, starting at Center. It is written to
		/// TitleSettings.HorizontalAlignment.
		/// </summary>
		private HorizontalAlignment _XAxisTitleAlignment = HorizontalAlignment.Center;

		[WidgetDefaultString("center")]
		public HorizontalAlignment XAxisTitleAlignment
		{
			get { return _XAxisTitleAlignment; }
			set
			{
				HorizontalAlignment oldValue = this.XAxisTitleAlignment;
				if (value != oldValue)
				{
					_XAxisTitleAlignment = value;
					this.OnPropertyUpdated(XAxisTitleAlignmentPropertyName, oldValue, this.XAxisTitleAlignment);
				}
			}
		}
		#endregion // XAxisTitleAlignment


		#region YAxisTitleAlignment
		private const string YAxisTitleAlignmentPropertyName = "YAxisTitleAlignment";
		/// <summary>
		/// For Y, the title alignment is vertical, starting at Center. It is written to
		/// TitleSettings.VerticalAlignment rather than to the horizontal setting used on X.
		/// </summary>
		private VerticalAlignment _YAxisTitleAlignment = VerticalAlignment.Center;

		[WidgetDefaultString("center")]
		public VerticalAlignment YAxisTitleAlignment
		{
			get { return _YAxisTitleAlignment; }
			set
			{
				VerticalAlignment oldValue = this.YAxisTitleAlignment;
				if (value != oldValue)
				{
					_YAxisTitleAlignment = value;
					this.OnPropertyUpdated(YAxisTitleAlignmentPropertyName, oldValue, this.YAxisTitleAlignment);
				}
			}
		}
		#endregion // YAxisTitleAlignment


		#region XAxisLabelHorizontalAlignment
		private const string XAxisLabelHorizontalAlignmentPropertyName = "XAxisLabelHorizontalAlignment";
		/// <summary>
		/// Horizontal alignment of X labels, starting at Center. It is pushed through OnXAxisLabel
		/// on change.
		/// </summary>
		private HorizontalAlignment _XAxisLabelHorizontalAlignment = HorizontalAlignment.Center;

		[WidgetDefaultString("center")]
		public HorizontalAlignment XAxisLabelHorizontalAlignment
		{
			get { return _XAxisLabelHorizontalAlignment; }
			set
			{
				HorizontalAlignment oldValue = this.XAxisLabelHorizontalAlignment;
				if (value != oldValue)
				{
					_XAxisLabelHorizontalAlignment = value;
					this.OnPropertyUpdated(XAxisLabelHorizontalAlignmentPropertyName, oldValue, this.XAxisLabelHorizontalAlignment);
				}
			}
		}
		#endregion // XAxisLabelHorizontalAlignment


		#region YAxisLabelHorizontalAlignment
		private const string YAxisLabelHorizontalAlignmentPropertyName = "YAxisLabelHorizontalAlignment";
		/// <summary>
		/// Starts at Right and is virtual, so derived charts can replace it.
		/// OnYAxisLabelLocationChanged overwrites this value whenever YAxisLabelLocation changes,
		/// which replaces any value set here earlier.
		/// </summary>
		private HorizontalAlignment _YAxisLabelHorizontalAlignment = HorizontalAlignment.Right;

		[WidgetDefaultString("right")]
		public virtual HorizontalAlignment YAxisLabelHorizontalAlignment
		{
			get { return _YAxisLabelHorizontalAlignment; }
			set
			{
				HorizontalAlignment oldValue = this.YAxisLabelHorizontalAlignment;
				if (value != oldValue)
				{
					_YAxisLabelHorizontalAlignment = value;
					this.OnPropertyUpdated(YAxisLabelHorizontalAlignmentPropertyName, oldValue, this.YAxisLabelHorizontalAlignment);
				}
			}
		}
		#endregion // YAxisLabelHorizontalAlignment


		#region XAxisLabelVerticalAlignment
		private const string XAxisLabelVerticalAlignmentPropertyName = "XAxisLabelVerticalAlignment";
		/// <summary>
		/// Starts at Top. OnXAxisLabelLocationChanged sets it to Top or Bottom whenever
		/// XAxisLabelLocation changes, replacing any value assigned here before.
		/// </summary>
		private VerticalAlignment _XAxisLabelVerticalAlignment = VerticalAlignment.Top;

		[WidgetDefaultString("top")]
		public VerticalAlignment XAxisLabelVerticalAlignment
		{
			get { return _XAxisLabelVerticalAlignment; }
			set
			{
				VerticalAlignment oldValue = this.XAxisLabelVerticalAlignment;
				if (value != oldValue)
				{
					_XAxisLabelVerticalAlignment = value;
					this.OnPropertyUpdated(XAxisLabelVerticalAlignmentPropertyName, oldValue, this.XAxisLabelVerticalAlignment);
				}
			}
		}
		#endregion // XAxisLabelVerticalAlignment


		#region YAxisLabelVerticalAlignment
		private const string YAxisLabelVerticalAlignmentPropertyName = "YAxisLabelVerticalAlignment";
		/// <summary>
		/// Vertical alignment of Y labels, starting at Center. No location handler changes it,
		/// unlike the X counterpart.
		/// </summary>
		private VerticalAlignment _YAxisLabelVerticalAlignment = VerticalAlignment.Center;

		[WidgetDefaultString("center")]
		public VerticalAlignment YAxisLabelVerticalAlignment
		{
			get { return _YAxisLabelVerticalAlignment; }
			set
			{
				VerticalAlignment oldValue = this.YAxisLabelVerticalAlignment;
				if (value != oldValue)
				{
					_YAxisLabelVerticalAlignment = value;
					this.OnPropertyUpdated(YAxisLabelVerticalAlignmentPropertyName, oldValue, this.YAxisLabelVerticalAlignment);
				}
			}
		}
		#endregion // YAxisLabelVerticalAlignment


		#region XAxisLabelVisibility
		/// <summary>
		/// Protected, so derived charts can match on this name too.
		/// </summary>
		protected const string XAxisLabelVisibilityPropertyName = "XAxisLabelVisibility";
		/// <summary>
		/// Starts as default(Visibility), which is Visible. The value is written to
		/// AxisLabelSettings.Visibility, not to the axis's own visibility.
		/// </summary>
		private Visibility _XAxisLabelVisibility;

		public Visibility XAxisLabelVisibility
		{
			get { return _XAxisLabelVisibility; }
			set
			{
				Visibility oldValue = this.XAxisLabelVisibility;
				if (value != oldValue)
				{
					_XAxisLabelVisibility = value;
					this.OnPropertyUpdated(XAxisLabelVisibilityPropertyName, oldValue, this.XAxisLabelVisibility);
				}
			}
		}
		#endregion // XAxisLabelVisibility


		#region YAxisLabelVisibility
		protected const string YAxisLabelVisibilityPropertyName = "YAxisLabelVisibility";
		/// <summary>
		/// Y counterpart of the label visibility. It starts as Visible and is written to the Y axis
		/// label settings.
		/// </summary>
		private Visibility _YAxisLabelVisibility;

		public Visibility YAxisLabelVisibility
		{
			get { return _YAxisLabelVisibility; }
			set
			{
				Visibility oldValue = this.YAxisLabelVisibility;
				if (value != oldValue)
				{
					_YAxisLabelVisibility = value;
					this.OnPropertyUpdated(YAxisLabelVisibilityPropertyName, oldValue, this.YAxisLabelVisibility);
				}
			}
		}
		#endregion // YAxisLabelVisibility

		#region YAxisLabelLocation
		private const string YAxisLabelLocationPropertyName = "YAxisLabelLocation";
		/// <summary>
		/// Starts at Auto and is virtual. On change, the update case calls
		/// OnYAxisLabelLocationChanged, which resolves Auto by DomainType, resets
		/// YAxisLabelHorizontalAlignment, and then writes the resolved location.
		/// </summary>
		private YAxisLabelLocation _YAxisLabelLocation = Infragistics.Controls.Charts.YAxisLabelLocation.Auto;

		[WidgetDefaultString("auto")]
		public virtual YAxisLabelLocation YAxisLabelLocation
		{
			get { return _YAxisLabelLocation; }
			set
			{
				YAxisLabelLocation oldValue = this.YAxisLabelLocation;
				if (value != oldValue)
				{
					_YAxisLabelLocation = value;
					this.OnPropertyUpdated(YAxisLabelLocationPropertyName, oldValue, this.YAxisLabelLocation);
				}
			}
		}
		#endregion // YAxisLabelLocation

		#region XAxisLabelLocation
		private const string XAxisLabelLocationPropertyName = "XAxisLabelLocation";
		/// <summary>
		/// Starts at Auto. On change, OnXAxisLabelLocationChanged resolves it to an
		/// AxisLabelsLocation, with Auto becoming OutsideBottom, and adjusts
		/// XAxisLabelVerticalAlignment to match.
		/// </summary>
		private XAxisLabelLocation _XAxisLabelLocation = Infragistics.Controls.Charts.XAxisLabelLocation.Auto;

		[WidgetDefaultString("auto")]
		public virtual XAxisLabelLocation XAxisLabelLocation
		{
			get { return _XAxisLabelLocation; }
			set
			{
				XAxisLabelLocation oldValue = this.XAxisLabelLocation;
				if (value != oldValue)
				{
					_XAxisLabelLocation = value;
					this.OnPropertyUpdated(XAxisLabelLocationPropertyName, oldValue, this.XAxisLabelLocation);
				}
			}
		}
		#endregion // XAxisLabelLocation


		#region XAxisLabelFormat
		private const string XAxisLabelFormatPropertyName = "XAxisLabelFormat";
		private string _XAxisLabelFormat;

		public string XAxisLabelFormat
		{
			get { return _XAxisLabelFormat; }
			set
			{
				// Reads the field rather than the getter for the old value. Since the getter
				// returns the field unchanged, the effect is the same as in the other setters.
				string oldValue = _XAxisLabelFormat;
				if (value != oldValue)
				{
					_XAxisLabelFormat = value;
					this.OnPropertyUpdated(XAxisLabelFormatPropertyName, oldValue, _XAxisLabelFormat);
				}
			}
		}
		#endregion // XAxisLabelFormat

		#region XAxisLabelFormatSpecifiers
		private const string XAxisLabelFormatSpecifiersPropertyName = "XAxisLabelFormatSpecifiers";
		/// <summary>
		/// An array compared by reference. Assigning a new array with the same elements notifies,
		/// but changing elements inside the current array does not, because this setter never runs.
		/// </summary>
		private object[] _XAxisLabelFormatSpecifiers;

		[JsonAPITreatAsCollection("FormatSpecifier")]
		[JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
		public object[] XAxisLabelFormatSpecifiers
		{
			get { return _XAxisLabelFormatSpecifiers; }
			set
			{
				// The old and new array references are both passed to OnPropertyUpdated, so
				// handlers can tell the arrays apart.
				object[] oldValue = _XAxisLabelFormatSpecifiers;
				if (value != oldValue)
				{
					_XAxisLabelFormatSpecifiers = value;
					this.OnPropertyUpdated(XAxisLabelFormatSpecifiersPropertyName, oldValue, _XAxisLabelFormatSpecifiers);
				}
			}
		}
		#endregion // XAxisLabelFormatSpecifiers

		#region YAxisLabelFormat
		private const string YAxisLabelFormatPropertyName = "YAxisLabelFormat";
		/// <summary>
		/// Format string for Y labels. It is compared by string content and copied to
		/// axis.LabelFormat.
		/// </summary>
		private string _YAxisLabelFormat;

		public string YAxisLabelFormat
		{
			get { return _YAxisLabelFormat; }
			set
			{
				string oldValue = _YAxisLabelFormat;
				if (value != oldValue)
				{
					_YAxisLabelFormat = value;
					this.OnPropertyUpdated(YAxisLabelFormatPropertyName, oldValue, _YAxisLabelFormat);
				}
			}
		}
		#endregion // YAxisLabelFormat

		#region YAxisLabelFormatSpecifiers
		private const string YAxisLabelFormatSpecifiersPropertyName = "YAxisLabelFormatSpecifiers";
		/// <summary>
		/// Y counterpart of the format specifiers, with the same reference-only change detection.
		/// </summary>
		private object[] _YAxisLabelFormatSpecifiers;

		[JsonAPITreatAsCollection("FormatSpecifier")]
		[JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
		public object[] YAxisLabelFormatSpecifiers
		{
			get { return _YAxisLabelFormatSpecifiers; }
			set
			{
				object[] oldValue = _YAxisLabelFormatSpecifiers;
				if (value != oldValue)
				{
					_YAxisLabelFormatSpecifiers = value;
					this.OnPropertyUpdated(YAxisLabelFormatSpecifiersPropertyName, oldValue, _YAxisLabelFormatSpecifiers);
				}
			}
		}
		#endregion // YAxisLabelFormatSpecifiers


		#region XAxisLabelFontFamily
		protected const string XAxisLabelFontFamilyPropertyName = "XAxisLabelFontFamily";
		/// <summary>
		/// A reference type. Its setter casts both values to object before comparing, so only a
		/// different instance counts as a change, whatever equality FontFamily itself defines.
		/// </summary>
		private System.Windows.Media.FontFamily _XAxisLabelFontFamily;

		public System.Windows.Media.FontFamily XAxisLabelFontFamily
		{
			get { return _XAxisLabelFontFamily; }
			set
			{
				System.Windows.Media.FontFamily oldValue = this.XAxisLabelFontFamily;
				// The object casts force a reference comparison. Two FontFamily instances naming
				// the same family still trigger an update.
				if ((object)value != (object)oldValue)
				{
					_XAxisLabelFontFamily = value;
					this.OnPropertyUpdated(XAxisLabelFontFamilyPropertyName, oldValue, this.XAxisLabelFontFamily);
				}
			}
		}
		#endregion // XAxisLabelFontFamily


		#region YAxisLabelFontFamily
		protected const string YAxisLabelFontFamilyPropertyName = "YAxisLabelFontFamily";
		/// <summary>
		/// Y label font family. It uses the same object-cast reference comparison and is routed
		/// through PropertyUpdatedOverridePlatform.
		/// </summary>
		private System.Windows.Media.FontFamily _YAxisLabelFontFamily;

		public System.Windows.Media.FontFamily YAxisLabelFontFamily
		{
			get { return _YAxisLabelFontFamily; }
			set
			{
				System.Windows.Media.FontFamily oldValue = this.YAxisLabelFontFamily;
				if ((object)value != (object)oldValue)
				{
					_YAxisLabelFontFamily = value;
					this.OnPropertyUpdated(YAxisLabelFontFamilyPropertyName, oldValue, this.YAxisLabelFontFamily);
				}
			}
		}
		#endregion // YAxisLabelFontFamily


		#region XAxisLabelFontStretch
		protected const string XAxisLabelFontStretchPropertyName = "XAxisLabelFontStretch";
		/// <summary>
		/// FontStretch is a struct with value equality, so reassigning an equal stretch does not
		/// notify. Changes are handled in PropertyUpdatedOverridePlatform, not OnPropertyUpdated.
		/// </summary>
		private FontStretch _XAxisLabelFontStretch;

		public FontStretch XAxisLabelFontStretch
		{
			get { return _XAxisLabelFontStretch; }
			set
			{
				FontStretch oldValue = this.XAxisLabelFontStretch;
				if (value != oldValue)
				{
					_XAxisLabelFontStretch = value;
					this.OnPropertyUpdated(XAxisLabelFontStretchPropertyName, oldValue, this.XAxisLabelFontStretch);
				}
			}
		}
		#endregion // XAxisLabelFontStretch


		#region YAxisLabelFontStretch
		protected const string YAxisLabelFontStretchPropertyName = "YAxisLabelFontStretch";
		/// <summary>
		/// Y label font stretch, compared by value and routed through the platform update method.
		/// </summary>
		private FontStretch _YAxisLabelFontStretch;

		public FontStretch YAxisLabelFontStretch
		{
			get { return _YAxisLabelFontStretch; }
			set
			{
				FontStretch oldValue = this.YAxisLabelFontStretch;
				if (value != oldValue)
				{
					_YAxisLabelFontStretch = value;
					this.OnPropertyUpdated(YAxisLabelFontStretchPropertyName, oldValue, this.YAxisLabelFontStretch);
				}
			}
		}
		#endregion // YAxisLabelFontStretch


		#region XAxisLabelFontStyle
		protected const string XAxisLabelFontStylePropertyName = "XAxisLabelFontStyle";
		/// <summary>
		/// FontStyle compares by value. The field starts at the struct's default value, which
		/// initialization copies into the label settings.
		/// </summary>
		private FontStyle _XAxisLabelFontStyle;

		public FontStyle XAxisLabelFontStyle
		{
			get { return _XAxisLabelFontStyle; }
			set
			{
				FontStyle oldValue = this.XAxisLabelFontStyle;
				if (value != oldValue)
				{
					_XAxisLabelFontStyle = value;
					this.OnPropertyUpdated(XAxisLabelFontStylePropertyName, oldValue, this.XAxisLabelFontStyle);
				}
			}
		}
		#endregion // XAxisLabelFontStyle


		#region YAxisLabelFontStyle
		protected const string YAxisLabelFontStylePropertyName = "YAxisLabelFontStyle";
		/// <summary>
		/// Y label font style, compared by value and routed like the X style.
		/// </summary>
		private FontStyle _YAxisLabelFontStyle;

		public FontStyle YAxisLabelFontStyle
		{
			get { return _YAxisLabelFontStyle; }
			set
			{
				FontStyle oldValue = this.YAxisLabelFontStyle;
				if (value != oldValue)
				{
					_YAxisLabelFontStyle = value;
					this.OnPropertyUpdated(YAxisLabelFontStylePropertyName, oldValue, this.YAxisLabelFontStyle);
				}
			}
		}
		#endregion // YAxisLabelFontStyle


		#region XAxisLabelFontWeight
		protected const string XAxisLabelFontWeightPropertyName = "XAxisLabelFontWeight";
		/// <summary>
		/// FontWeight compares by value and starts at the struct default.
		/// InitializeXAxisOverridePlatform copies that default onto the settings unless a weight
		/// was set.
		/// </summary>
		private FontWeight _XAxisLabelFontWeight;

		public FontWeight XAxisLabelFontWeight
		{
			get { return _XAxisLabelFontWeight; }
			set
			{
				FontWeight oldValue = this.XAxisLabelFontWeight;
				if (value != oldValue)
				{
					_XAxisLabelFontWeight = value;
					this.OnPropertyUpdated(XAxisLabelFontWeightPropertyName, oldValue, this.XAxisLabelFontWeight);
				}
			}
		}
		#endregion // XAxisLabelFontWeight


		#region YAxisLabelFontWeight
		protected const string YAxisLabelFontWeightPropertyName = "YAxisLabelFontWeight";
		/// <summary>
		/// Y label font weight, following the X pattern.
		/// </summary>
		private FontWeight _YAxisLabelFontWeight;

		public FontWeight YAxisLabelFontWeight
		{
			get { return _YAxisLabelFontWeight; }
			set
			{
				FontWeight oldValue = this.YAxisLabelFontWeight;
				if (value != oldValue)
				{
					_YAxisLabelFontWeight = value;
					this.OnPropertyUpdated(YAxisLabelFontWeightPropertyName, oldValue, this.YAxisLabelFontWeight);
				}
			}
		}
		#endregion // YAxisLabelFontWeight


		#region XAxisLabelForeground
		protected const string XAxisLabelForegroundPropertyName = "XAxisLabelForeground";
		/// <summary>
		/// Raw brush for X labels. InitializeXAxisOverridePlatform copies it onto the settings as
		/// is. Later changes instead go through ResolvePossiblyTransparentBrush into
		/// ActualXAxisLabelForeground, and that property is what then reaches the settings.
		/// </summary>
		private System.Windows.Media.Brush _XAxisLabelForeground;

		public System.Windows.Media.Brush XAxisLabelForeground
		{
			get { return _XAxisLabelForeground; }
			set
			{
				System.Windows.Media.Brush oldValue = this.XAxisLabelForeground;
				if (value != oldValue)
				{
					_XAxisLabelForeground = value;
					this.OnPropertyUpdated(XAxisLabelForegroundPropertyName, oldValue, this.XAxisLabelForeground);
				}
			}
		}
		#endregion // XAxisLabelForeground


		#region YAxisLabelForeground
		protected const string YAxisLabelForegroundPropertyName = "YAxisLabelForeground";
		/// <summary>
		/// Raw brush for Y labels. Its update case writes the resolved brush into
		/// ActualYAxisLabelForeground rather than into the settings directly.
		/// </summary>
		private System.Windows.Media.Brush _YAxisLabelForeground;

		public System.Windows.Media.Brush YAxisLabelForeground
		{
			get { return _YAxisLabelForeground; }
			set
			{
				System.Windows.Media.Brush oldValue = this.YAxisLabelForeground;
				if (value != oldValue)
				{
					_YAxisLabelForeground = value;
					this.OnPropertyUpdated(YAxisLabelForegroundPropertyName, oldValue, this.YAxisLabelForeground);
				}
			}
		}
		#endregion // YAxisLabelForeground

		#region ActualXAxisLabelForeground
		protected const string ActualXAxisLabelForegroundPropertyName = "ActualXAxisLabelForeground";
		/// <summary>
		/// Holds the brush that ResolvePossiblyTransparentBrush derived from XAxisLabelForeground.
		/// The setter is internal, so outside the assembly this value can only be read.
		/// </summary>
		System.Windows.Media.Brush _ActualXAxisLabelForeground;

		public System.Windows.Media.Brush ActualXAxisLabelForeground
		{
			get { return _ActualXAxisLabelForeground; }
			internal set
			{
				// Raising an update under its own name lets the ActualXAxisLabelForeground case in
				// PropertyUpdatedOverridePlatform copy the resolved brush onto the label settings,
				// when that update reaches it.
				System.Windows.Media.Brush oldValue = _ActualXAxisLabelForeground;
				if (value != oldValue)
				{
					_ActualXAxisLabelForeground = value;
					this.OnPropertyUpdated(ActualXAxisLabelForegroundPropertyName, oldValue, this.ActualXAxisLabelForeground);
				}
			}
		}
		#endregion // ActualXAxisLabelForeground

		#region ActualYAxisLabelForeground
		protected const string ActualYAxisLabelForegroundPropertyName = "ActualYAxisLabelForeground";
		/// <summary>
		/// Resolved Y label brush. It is recomputed from YAxisLabelForeground and also when the
		/// mock-data and items-source names change.
		/// </summary>
		System.Windows.Media.Brush _ActualYAxisLabelForeground;

		public System.Windows.Media.Brush ActualYAxisLabelForeground
		{
			get { return _ActualYAxisLabelForeground; }
			internal set
			{
				System.Windows.Media.Brush oldValue = _ActualYAxisLabelForeground;
				if (value != oldValue)
				{
					_ActualYAxisLabelForeground = value;
					this.OnPropertyUpdated(ActualYAxisLabelForegroundPropertyName, oldValue, this.ActualYAxisLabelForeground);
				}
			}
		}
		#endregion // ActualYAxisLabelForeground

		#region XAxisLabelMargin
		protected const string XAxisLabelMarginPropertyName = "XAxisLabelMargin";
		/// <summary>
		/// Thickness is a struct compared field by field, so a margin equal in all four sides does
		/// not notify. It starts as all zeros.
		/// </summary>
		private Thickness _XAxisLabelMargin;

		public Thickness XAxisLabelMargin
		{
			get { return _XAxisLabelMargin; }
			set
			{
				Thickness oldValue = this.XAxisLabelMargin;
				// Assigning this margin replaces the margin ApplyLabelSetting built from the
				// axis's GetDefaultLabelSettings margins when it first created the settings.
				if (value != oldValue)
				{
					_XAxisLabelMargin = value;
					this.OnPropertyUpdated(XAxisLabelMarginPropertyName, oldValue, this.XAxisLabelMargin);
				}
			}
		}
		#endregion // XAxisLabelMargin


		#region YAxisLabelMargin
		protected const string YAxisLabelMarginPropertyName = "YAxisLabelMargin";
		/// <summary>
		/// Y label margin. It is compared by value and routed through
		/// PropertyUpdatedOverridePlatform.
		/// </summary>
		private Thickness _YAxisLabelMargin;

		public Thickness YAxisLabelMargin
		{
			get { return _YAxisLabelMargin; }
			set
			{
				Thickness oldValue = this.YAxisLabelMargin;
				if (value != oldValue)
				{
					_YAxisLabelMargin = value;
					this.OnPropertyUpdated(YAxisLabelMarginPropertyName, oldValue, this.YAxisLabelMargin);
				}
			}
		}
		#endregion // YAxisLabelMargin


		#region XAxisLabelOpacity
		protected const string XAxisLabelOpacityPropertyName = "XAxisLabelOpacity";
		/// <summary>
		/// Starts fully opaque at 1.0. It is written to AxisLabelSettings.Opacity.
		/// </summary>
		private double _XAxisLabelOpacity = 1.0;

		public double XAxisLabelOpacity
		{
			get { return _XAxisLabelOpacity; }
			set
			{
				double oldValue = this.XAxisLabelOpacity;
				if (value != oldValue)
				{
					_XAxisLabelOpacity = value;
					this.OnPropertyUpdated(XAxisLabelOpacityPropertyName, oldValue, this.XAxisLabelOpacity);
				}
			}
		}
		#endregion // XAxisLabelOpacity


		#region YAxisLabelOpacity
		protected const string YAxisLabelOpacityPropertyName = "YAxisLabelOpacity";
		/// <summary>
		/// Y label opacity, also starting at 1.0.
		/// </summary>
		private double _YAxisLabelOpacity = 1.0;

		public double YAxisLabelOpacity
		{
			get { return _YAxisLabelOpacity; }
			set
			{
				double oldValue = this.YAxisLabelOpacity;
				if (value != oldValue)
				{
					_YAxisLabelOpacity = value;
					this.OnPropertyUpdated(YAxisLabelOpacityPropertyName, oldValue, this.YAxisLabelOpacity);
				}
			}
		}
		#endregion // YAxisLabelOpacity


		#region XAxisLabelPadding
		protected const string XAxisLabelPaddingPropertyName = "XAxisLabelPadding";
		/// <summary>
		/// Inner spacing for X labels. It starts as a zero Thickness and is compared by value.
		/// </summary>
		private Thickness _XAxisLabelPadding;

		public Thickness XAxisLabelPadding
		{
			get { return _XAxisLabelPadding; }
			set
			{
				Thickness oldValue = this.XAxisLabelPadding;
				if (value != oldValue)
				{
					_XAxisLabelPadding = value;
					this.OnPropertyUpdated(XAxisLabelPaddingPropertyName, oldValue, this.XAxisLabelPadding);
				}
			}
		}
		#endregion // XAxisLabelPadding


		#region YAxisLabelPadding
		protected const string YAxisLabelPaddingPropertyName = "YAxisLabelPadding";
		/// <summary>
		/// Y label padding, following the X pattern.
		/// </summary>
		private Thickness _YAxisLabelPadding;

		public Thickness YAxisLabelPadding
		{
			get { return _YAxisLabelPadding; }
			set
			{
				Thickness oldValue = this.YAxisLabelPadding;
				if (value != oldValue)
				{
					_YAxisLabelPadding = value;
					this.OnPropertyUpdated(YAxisLabelPaddingPropertyName, oldValue, this.YAxisLabelPadding);
				}
			}
		}
		#endregion // YAxisLabelPadding


		#region XAxisLabelTextDecorations
		protected const string XAxisLabelTextDecorationsPropertyName = "XAxisLabelTextDecorations";
		/// <summary>
		/// A collection compared by reference through object casts. Adding a decoration to the
		/// current collection does not notify; only assigning a different collection does.
		/// </summary>
		private TextDecorationCollection _XAxisLabelTextDecorations;

		public TextDecorationCollection XAxisLabelTextDecorations
		{
			get { return _XAxisLabelTextDecorations; }
			set
			{
				TextDecorationCollection oldValue = this.XAxisLabelTextDecorations;
				if ((object)value != (object)oldValue)
				{
					_XAxisLabelTextDecorations = value;
					this.OnPropertyUpdated(XAxisLabelTextDecorationsPropertyName, oldValue, this.XAxisLabelTextDecorations);
				}
			}
		}
		#endregion // XAxisLabelTextDecorations


		#region YAxisLabelTextDecorations
		protected const string YAxisLabelTextDecorationsPropertyName = "YAxisLabelTextDecorations";
		/// <summary>
		/// Y label text decorations, with the same reference-only change detection.
		/// </summary>
		private TextDecorationCollection _YAxisLabelTextDecorations;

		public TextDecorationCollection YAxisLabelTextDecorations
		{
			get { return _YAxisLabelTextDecorations; }
			set
			{
				TextDecorationCollection oldValue = this.YAxisLabelTextDecorations;
				if ((object)value != (object)oldValue)
				{
					_YAxisLabelTextDecorations = value;
					this.OnPropertyUpdated(YAxisLabelTextDecorationsPropertyName, oldValue, this.YAxisLabelTextDecorations);
				}
			}
		}
		#endregion // YAxisLabelTextDecorations


		#region XAxisLabelTextWrapping
		protected const string XAxisLabelTextWrappingPropertyName = "XAxisLabelTextWrapping";
		/// <summary>
		/// Enum starting at its default member. It is copied to AxisLabelSettings.TextWrapping.
		/// </summary>
		private TextWrapping _XAxisLabelTextWrapping;

		public TextWrapping XAxisLabelTextWrapping
		{
			get { return _XAxisLabelTextWrapping; }
			set
			{
				TextWrapping oldValue = this.XAxisLabelTextWrapping;
				if (value != oldValue)
				{
					_XAxisLabelTextWrapping = value;
					this.OnPropertyUpdated(XAxisLabelTextWrappingPropertyName, oldValue, this.XAxisLabelTextWrapping);
				}
			}
		}
		#endregion // XAxisLabelTextWrapping


		#region YAxisLabelTextWrapping
		protected const string YAxisLabelTextWrappingPropertyName = "YAxisLabelTextWrapping";
		/// <summary>
		/// Y label wrapping, following the X pattern.
		/// </summary>
		private TextWrapping _YAxisLabelTextWrapping;

		public TextWrapping YAxisLabelTextWrapping
		{
			get { return _YAxisLabelTextWrapping; }
			set
			{
				TextWrapping oldValue = this.YAxisLabelTextWrapping;
				if (value != oldValue)
				{
					_YAxisLabelTextWrapping = value;
					this.OnPropertyUpdated(YAxisLabelTextWrappingPropertyName, oldValue, this.YAxisLabelTextWrapping);
				}
			}
		}
		#endregion // YAxisLabelTextWrapping


		#region XAxisLabelFontSize
		protected const string XAxisLabelFontSizePropertyName = "XAxisLabelFontSize";
		/// <summary>
		/// Starts at 0. Initialization copies it to the label settings even when it is 0, unlike
		/// the title font size, which is skipped at 0 or below.
		/// </summary>
		private double _XAxisLabelFontSize;

		public double XAxisLabelFontSize
		{
			get { return _XAxisLabelFontSize; }
			set
			{
				double oldValue = this.XAxisLabelFontSize;
				if (value != oldValue)
				{
					_XAxisLabelFontSize = value;
					this.OnPropertyUpdated(XAxisLabelFontSizePropertyName, oldValue, this.XAxisLabelFontSize);
				}
			}
		}
		#endregion // XAxisLabelFontSize


		#region YAxisLabelFontSize
		protected const string YAxisLabelFontSizePropertyName = "YAxisLabelFontSize";
		/// <summary>
		/// Y label font size. It starts at 0 and is copied unconditionally, like the X label size.
		/// </summary>
		private double _YAxisLabelFontSize;

		public double YAxisLabelFontSize
		{
			get { return _YAxisLabelFontSize; }
			set
			{
				double oldValue = this.YAxisLabelFontSize;
				if (value != oldValue)
				{
					_YAxisLabelFontSize = value;
					this.OnPropertyUpdated(YAxisLabelFontSizePropertyName, oldValue, this.YAxisLabelFontSize);
				}
			}
		}
		#endregion // YAxisLabelFontSize


	
		#region XAxisTitleFontFamily
		protected const string XAxisTitleFontFamilyPropertyName = "XAxisTitleFontFamily";
		/// <summary>
		/// Starts null. InitializeXAxisOverridePlatform copies it only when it is non-null, so the
		/// settings keep their own family until a value is set, while the update case writes
		/// whatever is assigned, null included.
		/// </summary>
		private System.Windows.Media.FontFamily _XAxisTitleFontFamily;

		public System.Windows.Media.FontFamily XAxisTitleFontFamily
		{
			get { return _XAxisTitleFontFamily; }
			set
			{
				System.Windows.Media.FontFamily oldValue = this.XAxisTitleFontFamily;
				if ((object)value != (object)oldValue)
				{
					_XAxisTitleFontFamily = value;
					this.OnPropertyUpdated(XAxisTitleFontFamilyPropertyName, oldValue, this.XAxisTitleFontFamily);
				}
			}
		}
		#endregion // XAxisTitleFontFamily


		#region YAxisTitleFontFamily
		protected const string YAxisTitleFontFamilyPropertyName = "YAxisTitleFontFamily";
		/// <summary>
		/// Y title font family, with the same null-skipping at initialization and unconditional
		/// copy on change.
		/// </summary>
		private System.Windows.Media.FontFamily _YAxisTitleFontFamily;

		public System.Windows.Media.FontFamily YAxisTitleFontFamily
		{
			get { return _YAxisTitleFontFamily; }
			set
			{
				System.Windows.Media.FontFamily oldValue = this.YAxisTitleFontFamily;
				if ((object)value != (object)oldValue)
				{
					_YAxisTitleFontFamily = value;
					this.OnPropertyUpdated(YAxisTitleFontFamilyPropertyName, oldValue, this.YAxisTitleFontFamily);
				}
			}
		}
		#endregion // YAxisTitleFontFamily


		#region XAxisTitleFontStretch
		protected const string XAxisTitleFontStretchPropertyName = "XAxisTitleFontStretch";
		/// <summary>
		/// X title font stretch, compared by value and written to TitleSettings.
		/// </summary>
		private FontStretch _XAxisTitleFontStretch;

		public FontStretch XAxisTitleFontStretch
		{
			get { return _XAxisTitleFontStretch; }
			set
			{
				FontStretch oldValue = this.XAxisTitleFontStretch;
				if (value != oldValue)
				{
					_XAxisTitleFontStretch = value;
					this.OnPropertyUpdated(XAxisTitleFontStretchPropertyName, oldValue, this.XAxisTitleFontStretch);
				}
			}
		}
		#endregion // XAxisTitleFontStretch


		#region YAxisTitleFontStretch
		protected const string YAxisTitleFontStretchPropertyName = "YAxisTitleFontStretch";
		/// <summary>
		/// Y title font stretch, following the X pattern.
		/// </summary>
		private FontStretch _YAxisTitleFontStretch;

		public FontStretch YAxisTitleFontStretch
		{
			get { return _YAxisTitleFontStretch; }
			set
			{
				FontStretch oldValue = this.YAxisTitleFontStretch;
				if (value != oldValue)
				{
					_YAxisTitleFontStretch = value;
					this.OnPropertyUpdated(YAxisTitleFontStretchPropertyName, oldValue, this.YAxisTitleFontStretch);
				}
			}
		}
		#endregion // YAxisTitleFontStretch


		#region XAxisTitleFontStyle
		protected const string XAxisTitleFontStylePropertyName = "XAxisTitleFontStyle";
		/// <summary>
		/// X title font style, compared by value.
		/// </summary>
		private FontStyle _XAxisTitleFontStyle;

		public FontStyle XAxisTitleFontStyle
		{
			get { return _XAxisTitleFontStyle; }
			set
			{
				FontStyle oldValue = this.XAxisTitleFontStyle;
				if (value != oldValue)
				{
					_XAxisTitleFontStyle = value;
					this.OnPropertyUpdated(XAxisTitleFontStylePropertyName, oldValue, this.XAxisTitleFontStyle);
				}
			}
		}
		#endregion // XAxisTitleFontStyle


		#region YAxisTitleFontStyle
		protected const string YAxisTitleFontStylePropertyName = "YAxisTitleFontStyle";
		/// <summary>
		/// Y title font style, compared by value.
		/// </summary>
		private FontStyle _YAxisTitleFontStyle;

		public FontStyle YAxisTitleFontStyle
		{
			get { return _YAxisTitleFontStyle; }
			set
			{
				FontStyle oldValue = this.YAxisTitleFontStyle;
				if (value != oldValue)
				{
					_YAxisTitleFontStyle = value;
					this.OnPropertyUpdated(YAxisTitleFontStylePropertyName, oldValue, this.YAxisTitleFontStyle);
				}
			}
		}
		#endregion // YAxisTitleFontStyle


		#region XAxisTitleFontWeight
		protected const string XAxisTitleFontWeightPropertyName = "XAxisTitleFontWeight";
		/// <summary>
		/// X title font weight. It starts at the struct default and is copied at initialization
		/// without any check.
		/// </summary>
		private FontWeight _XAxisTitleFontWeight;

		public FontWeight XAxisTitleFontWeight
		{
			get { return _XAxisTitleFontWeight; }
			set
			{
				FontWeight oldValue = this.XAxisTitleFontWeight;
				if (value != oldValue)
				{
					_XAxisTitleFontWeight = value;
					this.OnPropertyUpdated(XAxisTitleFontWeightPropertyName, oldValue, this.XAxisTitleFontWeight);
				}
			}
		}
		#endregion // XAxisTitleFontWeight


		#region YAxisTitleFontWeight
		protected const string YAxisTitleFontWeightPropertyName = "YAxisTitleFontWeight";
		/// <summary>
		/// Y title font weight, following the X pattern.
		/// </summary>
		private FontWeight _YAxisTitleFontWeight;

		public FontWeight YAxisTitleFontWeight
		{
			get { return _YAxisTitleFontWeight; }
			set
			{
				FontWeight oldValue = this.YAxisTitleFontWeight;
				if (value != oldValue)
				{
					_YAxisTitleFontWeight = value;
					this.OnPropertyUpdated(YAxisTitleFontWeightPropertyName, oldValue, this.YAxisTitleFontWeight);
				}
			}
		}
		#endregion // YAxisTitleFontWeight


		#region XAxisTitleForeground
		protected const string XAxisTitleForegroundPropertyName = "XAxisTitleForeground";
		/// <summary>
		/// X title brush. Unlike the label brush, it is written to TitleSettings.Foreground
		/// directly, with no resolved Actual counterpart.
		/// </summary>
		private System.Windows.Media.Brush _XAxisTitleForeground;

		public System.Windows.Media.Brush XAxisTitleForeground
		{
			get { return _XAxisTitleForeground; }
			set
			{
				System.Windows.Media.Brush oldValue = this.XAxisTitleForeground;
				if (value != oldValue)
				{
					_XAxisTitleForeground = value;
					this.OnPropertyUpdated(XAxisTitleForegroundPropertyName, oldValue, this.XAxisTitleForeground);
				}
			}
		}
		#endregion // XAxisTitleForeground


		#region YAxisTitleForeground
		protected const string YAxisTitleForegroundPropertyName = "YAxisTitleForeground";
		/// <summary>
		/// Y title brush, written directly to the Y title settings.
		/// </summary>
		private System.Windows.Media.Brush _YAxisTitleForeground;

		public System.Windows.Media.Brush YAxisTitleForeground
		{
			get { return _YAxisTitleForeground; }
			set
			{
				System.Windows.Media.Brush oldValue = this.YAxisTitleForeground;
				if (value != oldValue)
				{
					_YAxisTitleForeground = value;
					this.OnPropertyUpdated(YAxisTitleForegroundPropertyName, oldValue, this.YAxisTitleForeground);
				}
			}
		}
		#endregion // YAxisTitleForeground


		#region XAxisTitleMargin
		protected const string XAxisTitleMarginPropertyName = "XAxisTitleMargin";
		/// <summary>
		/// X title margin. It replaces the margin ApplyTitleSetting built from the axis's
		/// GetDefaultTitleSettings margins.
		/// </summary>
		private Thickness _XAxisTitleMargin;

		public Thickness XAxisTitleMargin
		{
			get { return _XAxisTitleMargin; }
			set
			{
				Thickness oldValue = this.XAxisTitleMargin;
				if (value != oldValue)
				{
					_XAxisTitleMargin = value;
					this.OnPropertyUpdated(XAxisTitleMarginPropertyName, oldValue, this.XAxisTitleMargin);
				}
			}
		}
		#endregion // XAxisTitleMargin


		#region YAxisTitleMargin
		protected const string YAxisTitleMarginPropertyName = "YAxisTitleMargin";
		/// <summary>
		/// Y title margin, following the X pattern.
		/// </summary>
		private Thickness _YAxisTitleMargin;

		public Thickness YAxisTitleMargin
		{
			get { return _YAxisTitleMargin; }
			set
			{
				Thickness oldValue = this.YAxisTitleMargin;
				if (value != oldValue)
				{
					_YAxisTitleMargin = value;
					this.OnPropertyUpdated(YAxisTitleMarginPropertyName, oldValue, this.YAxisTitleMargin);
				}
			}
		}
		#endregion // YAxisTitleMargin


		#region XAxisTitleOpacity
		protected const string XAxisTitleOpacityPropertyName = "XAxisTitleOpacity";
		/// <summary>
		/// X title opacity, starting at 1.0.
		/// </summary>
		private double _XAxisTitleOpacity = 1.0;

		public double XAxisTitleOpacity
		{
			get { return _XAxisTitleOpacity; }
			set
			{
				double oldValue = this.XAxisTitleOpacity;
				if (value != oldValue)
				{
					_XAxisTitleOpacity = value;
					this.OnPropertyUpdated(XAxisTitleOpacityPropertyName, oldValue, this.XAxisTitleOpacity);
				}
			}
		}
		#endregion // XAxisTitleOpacity


		#region YAxisTitleOpacity
		protected const string YAxisTitleOpacityPropertyName = "YAxisTitleOpacity";
		/// <summary>
		/// Y title opacity, starting at 1.0.
		/// </summary>
		private double _YAxisTitleOpacity = 1.0;

		public double YAxisTitleOpacity
		{
			get { return _YAxisTitleOpacity; }
			set
			{
				double oldValue = this.YAxisTitleOpacity;
				if (value != oldValue)
				{
					_YAxisTitleOpacity = value;
					this.OnPropertyUpdated(YAxisTitleOpacityPropertyName, oldValue, this.YAxisTitleOpacity);
				}
			}
		}
		#endregion // YAxisTitleOpacity


		#region XAxisTitleFontSize
		protected const string XAxisTitleFontSizePropertyName = "XAxisTitleFontSize";
		/// <summary>
		/// Starts at 0. Initialization writes it only when it is greater than 0, so the default
		/// leaves the settings' own size alone, but the update case writes any assigned value, 0 or
		/// negative included.
		/// </summary>
		private double _XAxisTitleFontSize;

		public double XAxisTitleFontSize
		{
			get { return _XAxisTitleFontSize; }
			set
			{
				double oldValue = this.XAxisTitleFontSize;
				if (value != oldValue)
				{
					_XAxisTitleFontSize = value;
					this.OnPropertyUpdated(XAxisTitleFontSizePropertyName, oldValue, this.XAxisTitleFontSize);
				}
			}
		}
		#endregion // XAxisTitleFontSize


		#region YAxisTitleFontSize
		protected const string YAxisTitleFontSizePropertyName = "YAxisTitleFontSize";
		/// <summary>
		/// Y title font size, with the same positive-only rule at initialization and unconditional
		/// write on change.
		/// </summary>
		private double _YAxisTitleFontSize;

		public double YAxisTitleFontSize
		{
			get { return _YAxisTitleFontSize; }
			set
			{
				double oldValue = this.YAxisTitleFontSize;
				if (value != oldValue)
				{
					_YAxisTitleFontSize = value;
					this.OnPropertyUpdated(YAxisTitleFontSizePropertyName, oldValue, this.YAxisTitleFontSize);
				}
			}
		}
		#endregion // YAxisTitleFontSize

		#endregion // Members

		#region Methods

		#region Private

		#region Helper Methods

		#region ApplyLabelSetting
		/// <summary>
        /// Applies a label setting to the specified axis.
        /// </summary>
        protected virtual void ApplyLabelSetting(Axis axis, Action<AxisLabelSettings> action)
        {
        	// With no axis, nothing is created and the action is never run, so callers can pass a
        	// missing axis without a check.
        	if (axis == null)
        		return;

        	// The first write to an axis without label settings builds a settings object seeded
        	// entirely from the axis's own defaults. Later calls for the same axis reuse it.
        	if (axis.LabelSettings == null)
        	{
        		axis.LabelSettings = new AxisLabelSettings();

        		// Every default comes from a virtual getter on the axis. A freshly created
        		// settings object therefore reflects that axis's type before the action overrides
        		// any single value.
        		axis.LabelSettings.Angle = axis.GetDefaultLabelSettingsAngle();

        		// The four margin defaults are read separately and combined in left, top, right,
        		// bottom order, as the Thickness constructor expects.
        		axis.LabelSettings.Margin = new
        			Thickness(
        			axis.GetDefaultLabelSettingsLeftMargin(),
        			axis.GetDefaultLabelSettingsTopMargin(),
        			axis.GetDefaultLabelSettingsRightMargin(),
        			axis.GetDefaultLabelSettingsBottomMargin());

        		axis.LabelSettings.HorizontalAlignment = axis.GetDefaultLabelSettingsHorizontalAlignment();

        		axis.LabelSettings.Location = axis.GetDefaultLabelSettingsLocation();

        		axis.LabelSettings.VerticalAlignment = axis.GetDefaultLabelSettingsVerticalAlignment();
        	}

        	// A frozen settings object is swapped for its clone, and the clone is stored back on
        	// the axis before the action runs. The edit therefore lands on the object the axis now
        	// holds, not on the frozen one.
        	if (axis.LabelSettings.IsFrozen)
        		axis.LabelSettings = axis.LabelSettings.Clone() as AxisLabelSettings;

        	// The action runs on whichever object the axis holds after the two steps above, which
        	// may be newly created, cloned, or the original.
        	action.Invoke(axis.LabelSettings);
        }

		#endregion // ApplyLabelSetting

		#region ApplyTitleSetting
		/// <summary>
        /// Applies a title setting to the specified axis.
        /// </summary>
        protected virtual void ApplyTitleSetting(Axis axis, Action<TitleSettings> action)
        {
        	// Same null guard as ApplyLabelSetting: a missing axis is skipped silently.
        	if (axis == null)
        		return;

        	// Title settings are created on first use and seeded from the axis's
        	// GetDefaultTitleSettings values for margin, angle and both alignments.
        	if (axis.TitleSettings == null)
        	{
        		axis.TitleSettings = new TitleSettings();
        		axis.TitleSettings.Margin = new
        			Thickness(
        			axis.GetDefaultTitleSettingsLeftMargin(),
        			axis.GetDefaultTitleSettingsTopMargin(),
        			axis.GetDefaultTitleSettingsRightMargin(),
        			axis.GetDefaultTitleSettingsBottomMargin());
        		axis.TitleSettings.Angle = axis.GetDefaultTitleSettingsAngle();
        		axis.TitleSettings.HorizontalAlignment = axis.GetDefaultTitleSettingsHorizontalAlignment();
        		axis.TitleSettings.VerticalAlignment = axis.GetDefaultTitleSettingsVerticalAlignment();
        	}

        	// A frozen title settings object is replaced by its clone before editing, as with
        	// label settings.
        	if (axis.TitleSettings.IsFrozen)
        		axis.TitleSettings = axis.TitleSettings.Clone() as TitleSettings;

        	// The title action always receives the settings object currently stored on the axis.
        	action.Invoke(axis.TitleSettings);
        }

		#endregion // ApplyTitleSetting

		#region ForAllAxes
        /// <summary>
        /// Used for grouping tasks to be performed on the X and Y axes.
        /// </summary>
        /// <param name="action">The action to execute on each axis.</param>
        /// <param name="subCharts">Determines whether the action will cascade down to other charts.</param>
        protected override void ForAllAxes(Action<Axis> action, bool subCharts)
        {
        	// X is handled before Y. Only the Y route receives subCharts; the X route is called
        	// through its one-argument overload.
        	OnXAxis(action);
        	OnYAxis(action, subCharts);
        }

		#endregion // ForAllAxes

		#region OnXAxis
		/// <summary>
        /// Executes a set of actions on the X axis.
        /// </summary>
        /// <param name="action">The actions to execute.</param>
        protected virtual void OnXAxis(Action<Axis> action)
        {
            // Forwards to the two-argument overload with no property name. Overrides of that
            // overload can tell that this call did not come from a specific property change.
            this.OnXAxis(action, null); // Pass a null value by default.
        }

        /// <summary>
        /// Executes a set of actions on the X axis.
        /// </summary>
        /// <param name="action">The actions to execute.</param>
        /// <param name="propertyName">The property that triggered the update.</param>
        protected virtual void OnXAxis(Action<Axis> action, string propertyName)
        {
            // Runs the action on whatever GetXAxis returns. The propertyName argument is not read
            // here, and the action receives the axis without a null check, so routed lambdas
            // assume the axis exists.
            action.Invoke(this.GetXAxis());
        }

		#endregion // OnXAxis

		#region OnXAxisLabel
		/// <summary>
        /// Applies an axis label setting to the X axis.
        /// </summary>
        protected virtual void OnXAxisLabel(Action<AxisLabelSettings> action)
        {
            // Combines the axis lookup with ApplyLabelSetting. Unlike OnXAxis, a null axis is
            // tolerated, because ApplyLabelSetting returns early.
            this.ApplyLabelSetting(GetXAxis(), action);
        }

		#endregion // OnXAxisLabel

		#region OnXAxisTitle
		/// <summary>
        /// Applies a title setting to the X axis.
        /// </summary>
        protected virtual void OnXAxisTitle(Action<TitleSettings> action)
        {
            // Combines the X axis lookup with ApplyTitleSetting, so title changes also get the
            // create-or-clone handling.
            this.ApplyTitleSetting(GetXAxis(), action);
        }

		#endregion // OnXAxisTitle

		#region OnYAxis
		/// <summary>
        /// Executes a set of actions on the Y axis.
        /// </summary>
        /// <param name="action">The actions to execute.</param>
        /// <param name="subCharts">Determines whether the property will cascade down to other charts.</param>
        protected virtual void OnYAxis(Action<Axis> action, bool subCharts)
        {
            // subCharts is not read in this body. It is passed so that overriding classes can
            // decide whether to cascade.
            action.Invoke(this.GetYAxis());
        }

        /// <summary>
        /// Executes a set of actions on the Y axis.
        /// </summary>
        /// <param name="action">The actions to execute.</param>
        protected virtual void OnYAxis(Action<Axis> action)
        {
            // Defaults subCharts to true. Most Y update cases use this overload, and the
            // YAxisTitle case is the only one here that passes false explicitly.
            this.OnYAxis(action, true); // Pass a true value by default.
        }
		#endregion // OnYAxis

		#region OnYAxisLabel
		/// <summary>
        /// Applies an axis label setting to the Y axis.
        /// </summary>
        protected virtual void OnYAxisLabel(Action<AxisLabelSettings> action)
        {
            // Y label settings route. It has the same null tolerance as OnXAxisLabel.
            this.ApplyLabelSetting(GetYAxis(), action);
        }

		#endregion // OnYAxisLabel

		#region OnYAxisTitle
		/// <summary>
        /// Applies a title setting to the Y axis.
        /// </summary>
        protected virtual void OnYAxisTitle(Action<TitleSettings> action)
        {
            // Y title settings route through ApplyTitleSetting.
            this.ApplyTitleSetting(GetYAxis(), action);
        }
		#endregion // OnYAxisTitle

	    #endregion // Helper Methods

		#region InitializeXAxis
		/// <summary>
        /// Initializes the X axis and applies preset properties.
        /// </summary>
        /// <param name="xAxis">The X axis to initialize.</param>
        protected virtual void InitializeXAxis(Axis xAxis)
        {
        	// Design Note:  May be overridden by platform-specific property initializations.

        	xAxis.MajorStroke = this.XAxisMajorStroke;
        	// Stroke-related values go straight onto the axis rather than into label or title
        	// settings.
        	xAxis.MajorStrokeThickness = this.XAxisMajorStrokeThickness;
        	xAxis.MinorStroke = this.XAxisMinorStroke;
        	xAxis.MinorStrokeThickness = this.XAxisMinorStrokeThickness;
        	xAxis.Stroke = this.XAxisStroke;
        	xAxis.StrokeThickness = this.XAxisStrokeThickness;
        	xAxis.Strip = this.XAxisStrip;
        	xAxis.TickLength = this.XAxisTickLength;
        	xAxis.TickStroke = this.XAxisTickStroke;
        	xAxis.TickStrokeThickness = this.XAxisTickStrokeThickness;

            // Set to true for every X axis passed here, regardless of its previous value.
            // InitializeYAxis does not set this flag.
            xAxis.UseEnhancedIntervalManagement = true;
            // One chart property drives both annotation flags. Setting
            // ShouldAvoidAxisAnnotationCollisions therefore also decides whether annotations are
            // kept in view.
            xAxis.ShouldAvoidAnnotationCollisions = this.ShouldAvoidAxisAnnotationCollisions;
            xAxis.ShouldKeepAnnotationsInView = this.ShouldAvoidAxisAnnotationCollisions;

        	// The title is written only when the axis being initialized is the chart's own X axis.
        	// Any other axis passed in keeps its existing title.
        	if (xAxis == this.GetXAxis())
        		xAxis.Title = this.XAxisTitle;

        	// Label, format string and format specifiers are copied for any axis passed in, not
        	// just the chart's own.
        	xAxis.Label = this.XAxisLabel;
        	xAxis.LabelFormat = this.XAxisLabelFormat;
        	xAxis.LabelFormatSpecifiers = this.XAxisLabelFormatSpecifiers;

        	// Each setting gets its own ApplyLabelSetting call. Only the first call can create the
        	// settings object; later calls find it in place and only repeat the frozen check.
        	this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Angle = this.XAxisLabelAngle;
        	});	
        	this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
        	{
        		// The extent is assigned only when it differs from the stored value, so an equal
        		// extent leaves the settings untouched.
        		if(settings.Extent != this.XAxisExtent)
        		settings.Extent = this.XAxisExtent;
        	});
        	this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
        	{
        		settings.HorizontalAlignment = this.XAxisLabelHorizontalAlignment;
        	});
        	this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
        	{
        		settings.VerticalAlignment = this.XAxisLabelVerticalAlignment;
        	});
        	this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Visibility = this.XAxisLabelVisibility;
        	});
        	this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
        	{
        		// The X-specific enum is mapped onto the shared AxisLabelsLocation. For example,
        		// Auto resolves to OutsideBottom.
        		settings.Location = this.Resolve(this.XAxisLabelLocation);
        	});
    
        	// X titles take a horizontal alignment, while InitializeYAxis sets the vertical
        	// alignment for Y.
        	this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
        	{
        		settings.HorizontalAlignment = this.XAxisTitleAlignment;
        	});
        	this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
        	{
        		settings.Angle = this.XAxisTitleAngle;
        	});

        	// The platform step runs last, so for settings it also writes, such as angle and
        	// location, its values are the ones that remain.
        	this.InitializeXAxisOverridePlatform(xAxis);
        }
    #endregion // InitializeXAxis

		#region InitializeYAxis

	    /// <summary>
        /// Initializes the Y axis and applies preset properties.
        /// </summary>
        /// <param name="yAxis">The Y axis to initialize.</param>
        protected virtual void InitializeYAxis(Axis yAxis)
        {
        	// Design Note:  May be overridden by platform-specific property initializations.

            if (yAxis == null)
                return;

            // Reached only with a non-null axis. Both annotation flags follow
            // ShouldAvoidAxisAnnotationCollisions, as on X.
            yAxis.ShouldAvoidAnnotationCollisions = this.ShouldAvoidAxisAnnotationCollisions;
            yAxis.ShouldKeepAnnotationsInView = this.ShouldAvoidAxisAnnotationCollisions;

        	// Label settings for Y are applied before the stroke values. This is the reverse of
        	// the X order, but each goes to a different target.
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Angle = this.YAxisLabelAngle;
        	});	
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		// As on X, an equal extent is not reassigned.
        		if(settings.Extent != this.YAxisExtent)
        		settings.Extent = this.YAxisExtent;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.HorizontalAlignment = this.YAxisLabelHorizontalAlignment;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.VerticalAlignment = this.YAxisLabelVerticalAlignment;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Visibility = this.YAxisLabelVisibility;
        	});

        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		// The Y resolution depends on DomainType when the location is Auto. For example, a
        		// Financial chart gets OutsideRight and any other domain gets OutsideLeft.
        		settings.Location = this.Resolve(this.YAxisLabelLocation);
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		// Y titles take a vertical alignment from YAxisTitleAlignment, not a horizontal
        		// one.
        		settings.VerticalAlignment = this.YAxisTitleAlignment;
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.Angle = this.YAxisTitleAngle;
        	});

            // The Y stroke, gridline, strip and tick values are copied as plain assignments, using
            // the current property values.
            yAxis.MajorStroke = YAxisMajorStroke;
            yAxis.MajorStrokeThickness = YAxisMajorStrokeThickness;
            yAxis.MinorStroke = YAxisMinorStroke;
            yAxis.MinorStrokeThickness = YAxisMinorStrokeThickness;
            yAxis.Stroke = YAxisStroke;
            yAxis.StrokeThickness = YAxisStrokeThickness;
            yAxis.Strip = YAxisStrip;
            yAxis.TickLength = YAxisTickLength;
            yAxis.TickStroke = YAxisTickStroke;
            yAxis.TickStrokeThickness = YAxisTickStrokeThickness;

            // As on X, the title is written only for the chart's own Y axis.
            if (yAxis == this.GetYAxis())
                yAxis.Title = YAxisTitle;

            // Label, format and specifiers are copied to any Y axis passed in.
            yAxis.Label = YAxisLabel;
            yAxis.LabelFormat = YAxisLabelFormat;
            yAxis.LabelFormatSpecifiers = YAxisLabelFormatSpecifiers;

        	// The platform step runs last and can overwrite the angle and location set above with
        	// the same resolved values.
        	this.InitializeYAxisOverridePlatform(yAxis);
        }

		#endregion // InitializeYAxis

		#region InitializeAxes
		/// <summary>
        /// Initializes the X and Y axes, and applies preset properties.
        /// </summary>
        protected override void InitializeAxes()
        {
            // Initialize the axes.
            base.InitializeAxes();

            // Design Note:  May be overridden by platform-specific property initializations.

        	// X Axis:
        	this.InitializeXAxis(GetXAxis());

        	// Y Axis:
        	this.InitializeYAxis(GetYAxis());
        }

		#endregion // InitializeAxes

		#region InitializeChart
		/// <summary>
        /// Fires before the data chart is initialized and allows the laying out of the appearance of a view.
        /// </summary>
        protected override void InitializeChart(XamDataChart dataChart)
        {
        	// The base initialization runs before the axes are added, so base work on the chart
        	// happens first.
        	base.InitializeChart(dataChart);

        	// Axes are added only when the chart passed in is this chart's own DataChart. Any
        	// other chart instance goes through base initialization only.
        	if (dataChart == this.DataChart)
        	{
        		// Add the X and Y axes to the axes collection.
        		this.DataChart.Axes.Add(this.GetXAxis());
        		// X is added before Y, so the two axes sit in the collection in that order.
        		this.DataChart.Axes.Add(this.GetYAxis());
        	}
        }

		#endregion // InitializeChart

		#region ReleaseChart
		/// <summary>
        /// Removes the X and Y axes from the axes collection of the released chart.
        /// </summary>
        protected override void ReleaseChart(XamDataChart chart)
        {
        	// The base release runs before the null check, so it is called even with a null chart.
        	base.ReleaseChart(chart);

        	if (chart == null)
        		return;

        	// A chart with no Axes collection is left alone after the base release.
        	if (chart.Axes != null)
        	{
        		// The axes are looked up again rather than cached, so whatever GetXAxis and
        		// GetYAxis return now is what gets removed.
        		Axis xAxis = this.GetXAxis();
        		Axis yAxis = this.GetYAxis();

        		// Each axis is removed only if present. Releasing a chart that never received the
        		// axes, or releasing it twice, changes nothing.
        		if (chart.Axes.Contains(xAxis))
        			chart.Axes.Remove(xAxis);

        		if (chart.Axes.Contains(yAxis))
        			chart.Axes.Remove(yAxis);
        	}
        }

		#endregion // ReleaseChart

		#region InitializeXAxisOverridePlatform

        /// <summary>
        /// Overrides the initialization of the XAxis with platform-specific properties.
        /// </summary>
        protected virtual void InitializeXAxisOverridePlatform(Axis xAxis)
        {
            // to be overridden in platform-specific classes
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	// Font family is copied even when null, unlike the title font family below.
		    	settings.FontFamily = this.XAxisLabelFontFamily;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.FontStretch = this.XAxisLabelFontStretch;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.FontStyle = this.XAxisLabelFontStyle;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.FontWeight = this.XAxisLabelFontWeight;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	// The raw XAxisLabelForeground is copied here. After initialization, label
		    	// foreground changes arrive as the resolved ActualXAxisLabelForeground instead.
		    	settings.Foreground = this.XAxisLabelForeground;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.Margin = this.XAxisLabelMargin;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.Opacity = this.XAxisLabelOpacity;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.Padding = this.XAxisLabelPadding;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.TextDecorations = this.XAxisLabelTextDecorations;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.TextWrapping = this.XAxisLabelTextWrapping;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	// Label font size is copied even at its default of 0.
		    	settings.FontSize = this.XAxisLabelFontSize;
		    });
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	// Writes the same angle InitializeXAxis already wrote, so the resulting value is
		    	// unchanged.
		    	settings.Angle = this.XAxisLabelAngle;
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	// A null title font family is skipped, so the settings keep whatever family they
		    	// already had.
		    	if (this.XAxisTitleFontFamily != null)
		    	{
		    		settings.FontFamily = this.XAxisTitleFontFamily;
		    	}	
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	settings.FontStretch = this.XAxisTitleFontStretch;
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	settings.FontStyle = this.XAxisTitleFontStyle;
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	settings.FontWeight = this.XAxisTitleFontWeight;
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	settings.Foreground = this.XAxisTitleForeground;
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	settings.Margin = this.XAxisTitleMargin;
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	settings.Opacity = this.XAxisTitleOpacity;
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	// Only a positive size is applied. With the default of 0, the title keeps the size
		    	// it already had.
		    	if (this.XAxisTitleFontSize > 0)
		    	{
		    		settings.FontSize = this.XAxisTitleFontSize;
		    	}
		    });
		    this.ApplyTitleSetting(xAxis, (TitleSettings settings) =>
		    {
		    	settings.Angle = this.XAxisTitleAngle;
		    });


		    // Re-applies the resolved location already set in InitializeXAxis. Because this step
		    // runs last, this is the value left on the settings.
		    this.ApplyLabelSetting(xAxis, (AxisLabelSettings settings) =>
		    {
		    	settings.Location = this.Resolve(this.XAxisLabelLocation);
		    });

        }

		#endregion // InitializeXAxisOverridePlatform

		#region InitializeYAxisOverridePlatform
        /// <summary>
        /// Overrides the initialization of the YAxis with platform-specific properties.
        /// </summary>
        protected virtual void InitializeYAxisOverridePlatform(Axis yAxis)
        {
            // to be overridden in platform-specific classes
	    	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
	    	{
	    		// The Y platform step mirrors the X one. Label font settings are copied
	    		// unconditionally, null included.
	    		settings.FontFamily = this.YAxisLabelFontFamily;
	    	});
	    	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
	    	{
	    		settings.FontStretch = this.YAxisLabelFontStretch;
	    	});
	    	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
	    	{
	    		settings.FontStyle = this.YAxisLabelFontStyle;
	    	});
	    	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
	    	{
	    		settings.FontWeight = this.YAxisLabelFontWeight;
	    	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		// As on X, the raw brush is copied here, while later changes use the resolved
        		// Actual brush.
        		settings.Foreground = this.YAxisLabelForeground;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Margin = this.YAxisLabelMargin;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Opacity = this.YAxisLabelOpacity;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Padding = this.YAxisLabelPadding;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.TextDecorations = this.YAxisLabelTextDecorations;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.TextWrapping = this.YAxisLabelTextWrapping;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.FontSize = this.YAxisLabelFontSize;
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		// Location and angle are written again after InitializeYAxis already set them,
        		// with the same values.
        		settings.Location = this.Resolve(this.YAxisLabelLocation);
        	});
        	this.ApplyLabelSetting(yAxis, (AxisLabelSettings settings) =>
        	{
        		settings.Angle = this.YAxisLabelAngle;
        	});
    
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		// A null Y title font family leaves the existing family in place.
        		if (this.YAxisTitleFontFamily != null)
        		{
        			settings.FontFamily = this.YAxisTitleFontFamily;
        		}	
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.FontStretch = this.YAxisTitleFontStretch;
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.FontStyle = this.YAxisTitleFontStyle;
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.FontWeight = this.YAxisTitleFontWeight;
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.Foreground = this.YAxisTitleForeground;
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.Margin = this.YAxisTitleMargin;
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.Opacity = this.YAxisTitleOpacity;
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		// A Y title font size of 0 or less is not applied at initialization.
        		if (this.YAxisTitleFontSize > 0)
        		{
        			settings.FontSize = this.YAxisTitleFontSize;
        		}	
        	});
        	this.ApplyTitleSetting(yAxis, (TitleSettings settings) =>
        	{
        		settings.Angle = this.YAxisTitleAngle;
        	});
    
        }

		#endregion // InitializeYAxisOverridePlatform

		#region OnPropertyUpdated

		/// <summary>
		/// Called when a property is updated.
		/// </summary>
		/// <param name="propertyName">The name of the property being updated.</param>
		/// <param name="oldValue">The value contained in the property before it was updated.</param>
		/// <param name="newValue">The value set into the property.</param>
		protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			// The base handler runs first for every name. A null name stops processing here, so no
			// case below is tried.
			base.OnPropertyUpdated(propertyName, oldValue, newValue);
			if (propertyName == null)
				return;

			// Note: passing in propertyName here is to optimize the routing and selective reinitializing of properties.
			switch (propertyName)
			{

        		// Each case pushes one property to one target. Label settings go through
        		// OnXAxisLabel or OnYAxisLabel, and axis members go through OnXAxis or OnYAxis.
        		case XAxisLabelAnglePropertyName:
        		{
					// The lambda reads XAxisLabelAngle at the moment it runs, which is after the
					// setter has stored the new value.
					this.OnXAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.Angle = this.XAxisLabelAngle;
					});
					break;
        		}
        		case YAxisLabelAnglePropertyName:
        		{
					this.OnYAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.Angle = this.YAxisLabelAngle;
					});
					break;
        		}
        		case XAxisLabelHorizontalAlignmentPropertyName:
        		{
					this.OnXAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.HorizontalAlignment = this.XAxisLabelHorizontalAlignment;
					});
					break;
        		}
        		case YAxisLabelHorizontalAlignmentPropertyName:
        		{
					this.OnYAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.HorizontalAlignment = this.YAxisLabelHorizontalAlignment;
					});
					break;
        		}
        		case XAxisLabelVerticalAlignmentPropertyName:
        		{
					this.OnXAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.VerticalAlignment = this.XAxisLabelVerticalAlignment;
					});
					break;
        		}
        		case YAxisLabelVerticalAlignmentPropertyName:
        		{
					this.OnYAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.VerticalAlignment = this.YAxisLabelVerticalAlignment;
					});
					break;
        		}
        		case XAxisLabelVisibilityPropertyName:
        		{
					this.OnXAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.Visibility = this.XAxisLabelVisibility;
					});
					break;
        		}
        		case YAxisLabelVisibilityPropertyName:
        		{
					this.OnYAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.Visibility = this.YAxisLabelVisibility;
					});
					break;
        		}
        		// Axis-level values use OnXAxis, which does not check for null, unlike the label
        		// and title routes.
        		case XAxisLabelPropertyName:
        		{
        			this.OnXAxis( (Axis axis) =>
        			{
        				axis.Label = this.XAxisLabel;
        			});
        			break;
        		}
        		case YAxisLabelPropertyName:
        		{
        			this.OnYAxis( (Axis axis) =>
        			{
        				axis.Label = this.YAxisLabel;
        			});
        			break;
        		}
        		case XAxisLabelFormatPropertyName:
        		{
        			this.OnXAxis( (Axis axis) =>
        			{
        				axis.LabelFormat = this.XAxisLabelFormat;
        			});
        			break;
        		}
        		// The specifiers array is assigned by reference, so the axis holds the same array
        		// the chart does.
        		case XAxisLabelFormatSpecifiersPropertyName:
        		{
        			this.OnXAxis( (Axis axis) =>
        			{
        				axis.LabelFormatSpecifiers = this.XAxisLabelFormatSpecifiers;
        			});
        			break;
        		}
        		case YAxisLabelFormatPropertyName:
        		{
        			this.OnYAxis( (Axis axis) =>
        			{
        				axis.LabelFormat = this.YAxisLabelFormat;
        			});
        			break;
        		}
        		case YAxisLabelFormatSpecifiersPropertyName:
        		{
        			this.OnYAxis( (Axis axis) =>
        			{
        				axis.LabelFormatSpecifiers = this.YAxisLabelFormatSpecifiers;
        			});
        			break;
        		}
        		case XAxisTitleAnglePropertyName:
        		{
					this.OnXAxisTitle( (TitleSettings settings) =>
					{	        			
						settings.Angle = this.XAxisTitleAngle;
					});
					break;
        		}
        		case YAxisTitleAnglePropertyName:
        		{
					this.OnYAxisTitle( (TitleSettings settings) =>
					{	        			
						settings.Angle = this.YAxisTitleAngle;
					});
					break;
        		}
        		case XAxisTitleAlignmentPropertyName:
        		{
					this.OnXAxisTitle( (TitleSettings settings) =>
					{	        			
						settings.HorizontalAlignment = this.XAxisTitleAlignment;
					});
					break;
        		}
        		case YAxisTitleAlignmentPropertyName:
        		{
					this.OnYAxisTitle( (TitleSettings settings) =>
					{	        			
						settings.VerticalAlignment = this.YAxisTitleAlignment;
					});
					break;
        		}
        		// Writes the title to GetXAxis's axis. This is the same axis whose title
        		// InitializeXAxis sets.
        		case XAxisTitlePropertyName:
        		{
        			this.OnXAxis( (Axis axis) =>
        			{
        				axis.Title = this.XAxisTitle;
        			});
        			break;
        		}
        		case YAxisTitlePropertyName:
        		{        			
					// The only route here that passes subCharts as false to OnYAxis.
					this.OnYAxis( (Axis axis) =>
					{
						axis.Title = this.YAxisTitle;
					}, false);
					break;
				}




        		case XAxisMajorStrokePropertyName:
				{	
					// Passes propertyName on, like the major stroke thickness case. The base
					// OnXAxis does not read it, but overrides receive it.
					this.OnXAxis( (Axis axis) =>
					{
						axis.MajorStroke = this.XAxisMajorStroke;
					}, propertyName);
        			break;
        		}
        		case YAxisMajorStrokePropertyName:
				{
					this.OnYAxis( (Axis axis) =>
					{
						axis.MajorStroke = this.YAxisMajorStroke;
					});
					break;
				}
        		case XAxisMajorStrokeThicknessPropertyName:
        		{	
					this.OnXAxis( (Axis axis) =>
					{
						axis.MajorStrokeThickness = this.XAxisMajorStrokeThickness;
					}, propertyName);
        			break;
        		}
        		case YAxisMajorStrokeThicknessPropertyName:
        		{
					this.OnYAxis( (Axis axis) =>
					{
						axis.MajorStrokeThickness = this.YAxisMajorStrokeThickness;
					});
					break;
        		}
        		case XAxisMinorStrokePropertyName:
				{
					this.OnXAxis( (Axis axis) =>
					{
						axis.MinorStroke = this.XAxisMinorStroke;
					});
					break;
				}
        		case YAxisMinorStrokePropertyName:
				{
					this.OnYAxis( (Axis axis) =>
					{
						axis.MinorStroke = this.YAxisMinorStroke;
					});
					break;
				}
        		case XAxisMinorStrokeThicknessPropertyName:
        		{
					this.OnXAxis( (Axis axis) =>
					{
						axis.MinorStrokeThickness = this.XAxisMinorStrokeThickness;
					});
					break;
        		}
        		case YAxisMinorStrokeThicknessPropertyName:
        		{
					this.OnYAxis( (Axis axis) =>
					{
						axis.MinorStrokeThickness = this.YAxisMinorStrokeThickness;
					});
					break;
        		}
        		case XAxisTickLengthPropertyName:
				{
					this.OnXAxis( (Axis axis) =>
					{
						axis.TickLength = this.XAxisTickLength;
					});

					break;
				}
        		case YAxisTickLengthPropertyName:
				{
					this.OnYAxis( (Axis axis) =>
					{
						axis.TickLength = this.YAxisTickLength;
					});

					break;
				}
        		case XAxisTickStrokePropertyName:
				{
					this.OnXAxis( (Axis axis) =>
					{
						axis.TickStroke = this.XAxisTickStroke;
					});		

					break;
				}
        		case YAxisTickStrokePropertyName:
				{
					this.OnYAxis( (Axis axis) =>
					{
						axis.TickStroke = this.YAxisTickStroke;
					});		

					break;
				}
        		case XAxisTickStrokeThicknessPropertyName:
				{
					this.OnXAxis( (Axis axis) =>
					{
						axis.TickStrokeThickness = this.XAxisTickStrokeThickness;
					});


					break;
				}
        		case YAxisTickStrokeThicknessPropertyName:
				{
					this.OnYAxis( (Axis axis) =>
					{
						axis.TickStrokeThickness = this.YAxisTickStrokeThickness;
					});


					break;
				}
				case XAxisStrokePropertyName:
				{
					this.OnXAxis( (Axis axis) =>
					{
						axis.Stroke = this.XAxisStroke;
					});

					break;
				}
				case YAxisStrokePropertyName:	
				{
					this.OnYAxis( (Axis axis) =>
					{
						axis.Stroke = this.YAxisStroke;
					});					
					break;
				}
				case XAxisStrokeThicknessPropertyName:
				{	
					this.OnXAxis( (Axis axis) =>
					{
						axis.StrokeThickness = this.XAxisStrokeThickness;
					});
					break;
				}
				case YAxisStrokeThicknessPropertyName:
				{	
					this.OnYAxis( (Axis axis) =>
					{
						axis.StrokeThickness = this.YAxisStrokeThickness;
					});
					break;
				}

				case XAxisExtentPropertyName:
				{
					// Unlike initialization, the extent is written without first comparing it to
					// the stored value.
					this.OnXAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.Extent = this.XAxisExtent;
					});
					
					break;
				}
				case YAxisExtentPropertyName:
				{
					this.OnYAxisLabel( (AxisLabelSettings settings) =>
					{	        			
						settings.Extent = this.YAxisExtent;
					});
					
					break;
				}

				case XAxisStripPropertyName:
				{
					this.OnXAxis( (Axis axis) =>
					{
						axis.Strip = this.XAxisStrip;
					});

					break;
				}
				case YAxisStripPropertyName:
				{
					this.OnYAxis( (Axis axis) =>
					{
						axis.Strip = this.YAxisStrip;
					});

					break;
				}
				case XAxisInvertedPropertyName:
				{
					// The only place in this class that copies XAxisInverted onto the axis.
					this.OnXAxis( (Axis axis) =>
					{
						axis.IsInverted = this.XAxisInverted;
					});
					break;
				}
				case YAxisInvertedPropertyName:
				{	
					this.OnYAxis( (Axis axis) =>
					{
						axis.IsInverted = this.YAxisInverted;
					});
					break;
				}
				case YAxisLabelLocationPropertyName:
				{
					// Location changes go through a helper that also resets the matching alignment
					// property. That reset raises its own update before the location is written.
					this.OnYAxisLabelLocationChanged();
					break;
				}
				case XAxisLabelLocationPropertyName:
				{
					this.OnXAxisLabelLocationChanged();
					break;
				}

			}
		}

		#endregion // OnPropertyUpdated

		#region PropertyUpdatedOverride

		/// <summary>
		/// Called when a property is updated.  This method is called after the default logic is executed.
		/// </summary>
		/// <param name="propertyName">The name of the property being updated.</param>
		/// <param name="oldValue">The value contained in the property before it was updated.</param>
		/// <param name="newValue">The value set into the property.</param>
		protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			// Only forwards to the base. All property handling for this chart lives in
			// OnPropertyUpdated and PropertyUpdatedOverridePlatform.
			base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		#endregion // PropertyUpdatedOverride

		#region PropertyUpdatedOverridePlatform

        /// <summary>
        /// Overrides the PropertyUpdated method with platform-specific handling.
        /// </summary>
        /// <param name="propertyName">The property that triggered the update.</param>
        /// <param name="oldValue">The previous value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
        {
            // to be overridden in platform-specific classes

		    base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
            // The base platform handler runs before this switch. Here the cases handle font,
            // brush, margin, padding, opacity, decoration, wrapping and size properties for labels
            // and titles.
            switch (propertyName)
            {
			    case XAxisLabelFontFamilyPropertyName:
			    {
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontFamily = this.XAxisLabelFontFamily;
			    	});
			    	break;
			    }
			    case YAxisLabelFontFamilyPropertyName:
			    {
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontFamily = this.YAxisLabelFontFamily;
			    	});
			    	break;
			    }
			    case XAxisLabelFontStretchPropertyName:
			    {
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontStretch = this.XAxisLabelFontStretch;
			    	});
			    	break;
			    }
			    case YAxisLabelFontStretchPropertyName:
			    {
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontStretch = this.YAxisLabelFontStretch;
			    	});
			    	break;
			    }
			    case XAxisLabelFontStylePropertyName:
			    {
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontStyle = this.XAxisLabelFontStyle;
			    	});
			    	break;
			    }
			    case YAxisLabelFontStylePropertyName:
			    {
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontStyle = this.YAxisLabelFontStyle;
			    	});
			    	break;
			    }
			    case XAxisLabelFontWeightPropertyName:
			    {
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontWeight = this.XAxisLabelFontWeight;
			    	});
			    	break;
			    }    
			    case YAxisLabelFontWeightPropertyName:
			    {
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontWeight = this.YAxisLabelFontWeight;
			    	});
			    	break;
			    }
			    
			// When mock-data display, its skeleton style, or the actual items source change, both
			// resolved label brushes are recomputed from the raw ones.
			case ShouldDisplayMockDataPropertyName:
			case ActualItemsSourcePropertyName:
			case ShouldUseSkeletonStyleForMockDataPropertyName:
				this.ActualXAxisLabelForeground = ResolvePossiblyTransparentBrush(XAxisLabelForeground);
				this.ActualYAxisLabelForeground = ResolvePossiblyTransparentBrush(YAxisLabelForeground);
				break;

			case XAxisLabelForegroundPropertyName:
			{
				// Recomputes only the X resolved brush. Assigning it raises the
				// ActualXAxisLabelForeground update, whose case copies the brush to the label
				// settings when the update reaches this method.
				this.ActualXAxisLabelForeground = ResolvePossiblyTransparentBrush(XAxisLabelForeground);
				break;
			}
			case YAxisLabelForegroundPropertyName:
			{
				this.ActualYAxisLabelForeground = ResolvePossiblyTransparentBrush(YAxisLabelForeground);
				break;
			}
			case ActualXAxisLabelForegroundPropertyName:
			{
			    	// Copies the resolved brush, not the raw XAxisLabelForeground, onto the label
			    	// settings.
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Foreground = this.ActualXAxisLabelForeground;
			    	});
				break;
			}
			case ActualYAxisLabelForegroundPropertyName:
			{
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Foreground = this.ActualYAxisLabelForeground;
			    	});
					break;
			}
			case XAxisLabelMarginPropertyName:
			{
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Margin = this.XAxisLabelMargin;
			    	});
			    	break;
			}
			case YAxisLabelMarginPropertyName:
			{
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Margin = this.YAxisLabelMargin;
			    	});
			    	break;
			}
			case XAxisLabelOpacityPropertyName:
			{
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Opacity = this.XAxisLabelOpacity;
			    	});
			    	break;
			}
			case YAxisLabelOpacityPropertyName:
			{
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Opacity = this.YAxisLabelOpacity;
			    	});
			    	break;
			}
			case XAxisLabelPaddingPropertyName:
			{
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Padding = this.XAxisLabelPadding;
			    	});
			    	break;
			}
			case YAxisLabelPaddingPropertyName:
			{
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.Padding = this.YAxisLabelPadding;
			    	});
			    	break;
			}
			case XAxisLabelTextDecorationsPropertyName:
			{
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.TextDecorations = this.XAxisLabelTextDecorations;
			    	});
			    	break;
			}
			case YAxisLabelTextDecorationsPropertyName:
			{
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.TextDecorations = this.YAxisLabelTextDecorations;
			    	});
			    	break;
			}
			case XAxisLabelTextWrappingPropertyName:
			{
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.TextWrapping = this.XAxisLabelTextWrapping;
			    	});
			    	break;
			}
			case YAxisLabelTextWrappingPropertyName:
			{
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.TextWrapping = this.YAxisLabelTextWrapping;
			    	});
			    	break;
			}
			case XAxisLabelFontSizePropertyName:
			{
			    	this.OnXAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontSize = this.XAxisLabelFontSize;
			    	});
			    	break;
			}
			case YAxisLabelFontSizePropertyName:
			{
			    	this.OnYAxisLabel((AxisLabelSettings settings) =>
			    	{
			    		settings.FontSize = this.YAxisLabelFontSize;
			    	});
			    	break;
			}    

			case XAxisTitleFontFamilyPropertyName:
			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		// Unlike initialization, which skips null, this assigns whatever value the
			    		// property holds.
			    		settings.FontFamily = this.XAxisTitleFontFamily;
			    	});
				break;
			}
   			case YAxisTitleFontFamilyPropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontFamily = this.YAxisTitleFontFamily;
			    	});
   				break;
   			}
   			case XAxisTitleFontStretchPropertyName:
   			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontStretch = this.XAxisTitleFontStretch;
			    	});
   				break;
   			}
   			case YAxisTitleFontStretchPropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontStretch = this.YAxisTitleFontStretch;
			    	});
   				break;
   			}
   			case XAxisTitleFontStylePropertyName:
   			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontStyle = this.XAxisTitleFontStyle;
			    	});
   				break;
   			}
   			case YAxisTitleFontStylePropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontStyle = this.YAxisTitleFontStyle;
			    	});
   				break;
   			}
   			case XAxisTitleFontWeightPropertyName:
   			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontWeight = this.XAxisTitleFontWeight;
			    	});
   				break;
   			}
   			case YAxisTitleFontWeightPropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontWeight = this.YAxisTitleFontWeight;
			    	});
   				break;
   			}
   			case XAxisTitleForegroundPropertyName:
   			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.Foreground = this.XAxisTitleForeground;
			    	});
   				break;
   			}
   			case YAxisTitleForegroundPropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.Foreground = this.YAxisTitleForeground;
			    	});
   				break;
   			}
   			case XAxisTitleMarginPropertyName:
   			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.Margin = this.XAxisTitleMargin;
			    	});
   				break;
   			}
   			case YAxisTitleMarginPropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.Margin = this.YAxisTitleMargin;
			    	});
   				break;
   			}
   			case XAxisTitleOpacityPropertyName:
   			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.Opacity = this.XAxisTitleOpacity;
			    	});
   				break;
   			}
   			case YAxisTitleOpacityPropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.Opacity = this.YAxisTitleOpacity;
			    	});
   				break;
   			}
   			case XAxisTitleFontSizePropertyName:
   			{
			    	this.OnXAxisTitle((TitleSettings settings) =>
			    	{
			    		// Writes any size, including 0 or negative, while initialization applies
			    		// only positive sizes.
			    		settings.FontSize = this.XAxisTitleFontSize;
			    	});
   				break;
   			}
   			case YAxisTitleFontSizePropertyName:
   			{
			    	this.OnYAxisTitle((TitleSettings settings) =>
			    	{
			    		settings.FontSize = this.YAxisTitleFontSize;
			    	});
   				break;
   			}
            }
        }

		#endregion // PropertyUpdatedOverridePlatform

		#region RepopulateSeriesBasedOn

		/// <summary>
		/// Adds a new series to the chart and called whenever XamDataChart.Series collection changes.  This method must be overriden in derived classes in order to add series of their specific type.
		/// </summary>
		/// <param name="ds">DataSeries to use as a basis for the new series.</param>
		protected override void RepopulateSeriesBasedOn(DataSeries ds)
		{
            // The series type is resolved first because both CreateSeries and GetSeriesTitle need
            // it.
            DataSeriesType seriesType = this.GetSeriesType(ds);

			Series series = this.CreateSeries(ds, seriesType);
			// When no series can be created for this DataSeries, nothing is added and the chart's
			// series collection is unchanged.
			if(series == null)
				return;

			series.ItemsSource = ds.Data;
			// Highlighted data is assigned only when the DataSeries provides it, leaving the new
			// series' default otherwise.
			if(ds.HighlightedData != null)
				series.HighlightedItemsSource = ds.HighlightedData;
			series.Name = this.GetSeriesName(ds);
            series.Title = this.GetSeriesTitle(ds, seriesType);
	        // The default tooltip is enabled for every series this method adds.
	        series.ShowDefaultTooltip = true;

			   
			// The series is added last, after its source, name, title and tooltip are set, so it
			// is fully configured when it joins the chart.
			this.DataChart.Series.Add(series);
		}

		#endregion // RepopulateSeriesBasedOn		
		#endregion // Private

        #region Public

        #region TreatAsPX
        /// <summary>
        /// Method that uses XAxis' <see cref="Axis.GetScaledValue"/> method to return the X axis value associated with a passed in unscaled value.
        /// </summary>
        /// <param name="unscaledValue">A double value to return the scaled value of.</param>
        /// <returns>The value on the X axis associated with the passed in value in pixels.</returns>
        [TreatAsPX()]
        public double GetScaledValueX(double unscaledValue)
        {
            var xAxis = this.GetXAxis();
            // A fresh ScalerParams is built on each call from the current window rectangle,
            // viewport and the axis's IsInverted flag, so the result reflects the present zoom and
            // inversion.
            var scalerParams = new ScalerParams(this.WindowRect, this.Viewport, xAxis.IsInverted);

            // Maps a data value to a pixel position along the X axis, as the TreatAsPX attribute
            // on the return marks.
            return xAxis.GetScaledValue(unscaledValue, scalerParams);
        }

        /// <summary>
        /// Method that uses XAxis' <see cref="Axis.GetUnscaledValue"/> method to return the X axis value associated with a passed in scaled value.
        /// </summary>
        /// <param name="scaledValue">A double value to return the unscaled value of.</param>
        /// <returns>The value on the X axis associated with the passed in value.</returns>
        public double GetUnscaledValueX([TreatAsPX()] double scaledValue)
        {
            var xAxis = this.GetXAxis();
            // Uses the same per-call ScalerParams as GetScaledValueX, so scaling and unscaling on
            // the same view are inverse operations.
            var scalerParams = new ScalerParams(this.WindowRect, this.Viewport, xAxis.IsInverted);

            return xAxis.GetUnscaledValue(scaledValue, scalerParams);            
        }
        /// <summary>
        /// Method that uses YAxis' <see cref="Axis.GetScaledValue"/> method to return the Y axis value associated with a passed in unscaled value.
        /// </summary>
        /// <param name="unscaledValue">A double value to return the scaled value of.</param>
        /// <returns>The value on the Y axis associated with the passed in value in pixels.</returns>
        [TreatAsPX()]
        public double GetScaledValueY(double unscaledValue)
        {
            var yAxis = this.GetYAxis();
            // Y counterpart of GetScaledValueX, using the Y axis's own IsInverted flag.
            var scalerParams = new ScalerParams(this.WindowRect, this.Viewport, yAxis.IsInverted);

            return yAxis.GetScaledValue(unscaledValue, scalerParams);
        }

        /// <summary>
        /// Method that uses YAxis' <see cref="Axis.GetUnscaledValue"/> method to return the Y axis value associated with a passed in scaled value.
        /// </summary>
        /// <param name="scaledValue">A double value to return the unscaled value of.</param>
        /// <returns>The value on the Y axis associated with the passed in value.</returns>
        public double GetUnscaledValueY([TreatAsPX()] double scaledValue)
        {
            var yAxis = this.GetYAxis();
            // Converts a pixel position back to a Y data value on the current view.
            var scalerParams = new ScalerParams(this.WindowRect, this.Viewport, yAxis.IsInverted);

            return yAxis.GetUnscaledValue(scaledValue, scalerParams);
        }



        #endregion // TreatAsPX

        #endregion // Public
        #endregion // Methods
    }
}
