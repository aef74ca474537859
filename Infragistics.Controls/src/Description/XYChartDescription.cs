/*
 * Holds the axis settings for a two-axis chart (labels, titles, strokes, ticks, strips, angles,
 * extents, inversion and label formats), each as a plain field behind a public property. Every
 * setter stores the value and then passes the property's PascalCase name to the inherited
 * MarkDirty. The base class can use those names to tell which settings changed. Each property
 * carries a ClientNameAttribute with the same name in camelCase. Colors, styles, alignments,
 * visibility and locations are kept as strings rather than typed values. The class is abstract, so
 * only derived descriptions are created, and they all report the "XYChart" type id unless they
 * override it again.
 */
using System;
using System.ComponentModel;
using Infragistics;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using System.Windows;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
	/// <summary>	
	/// Provides information describing the configuration the XYChart
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
	public abstract class XYChartDescription : Infragistics.Controls.Description.DomainChartDescription
	{
		#region Overrides
		/// <summary>
		///  Gets the type id of the control this description is for.
		/// </summary>
		public 
		override
		string Type
		{
			// The getter ignores instance state and returns a fixed literal, so every derived
			// description reports the same id unless it overrides Type again.
			get
			{
				// The id is case-sensitive text. Changing it changes the id every derived
				// description reports.
				return "XYChart";
			}
		}
		#endregion // Overrides

		#region Constructor
		/// <summary>
		/// The constructor does no work. Every setting starts from its field initializer: null for
		/// strings and arrays, 0 for doubles, false for bools. Derived constructors therefore begin
		/// from that all-default state.
		/// </summary>
		public XYChartDescription()
		{
		}
		#endregion // Constructor

		#region Members
		/// <summary>
		/// The fields below back the public properties one for one, and nothing else in this class
		/// touches them. Each pairs an X-axis field with its Y-axis twin, and the two are never
		/// linked: setting one side leaves the other as it was.
		/// </summary>
		private string _xAxisFormatLabelRef = null;
		private string _yAxisFormatLabelRef = null;
		/// <summary>
		/// The double fields start at 0 rather than NaN, so a margin, thickness or angle that was
		/// never set reads the same as one set to 0. Code reading this description cannot tell the
		/// two apart from the value alone.
		/// </summary>
		private double _xAxisLabelLeftMargin = (double)0;
		private double _xAxisLabelTopMargin = (double)0;
		private double _xAxisLabelRightMargin = (double)0;
		private double _xAxisLabelBottomMargin = (double)0;
		private double _yAxisLabelLeftMargin = (double)0;
		private double _yAxisLabelTopMargin = (double)0;
		private double _yAxisLabelRightMargin = (double)0;
		private double _yAxisLabelBottomMargin = (double)0;
		private string _xAxisLabelTextColor = null;
		private string _yAxisLabelTextColor = null;
		/// <summary>
		/// These two "actual" colors sit beside the plain label text colors but are separate
		/// fields. No code here copies or derives one from the other.
		/// </summary>
		private string _actualXAxisLabelTextColor = null;
		private string _actualYAxisLabelTextColor = null;
		/// <summary>
		/// The single title margin and the four side-specific title margins are all independent.
		/// Nothing here combines them or lets one override another.
		/// </summary>
		private double _xAxisTitleMargin = (double)0;
		private double _yAxisTitleMargin = (double)0;
		private double _xAxisTitleLeftMargin = (double)0;
		private double _yAxisTitleLeftMargin = (double)0;
		private double _xAxisTitleTopMargin = (double)0;
		private double _yAxisTitleTopMargin = (double)0;
		private double _xAxisTitleRightMargin = (double)0;
		private double _yAxisTitleRightMargin = (double)0;
		private double _xAxisTitleBottomMargin = (double)0;
		private double _yAxisTitleBottomMargin = (double)0;
		private string _xAxisTitleTextColor = null;
		private string _yAxisTitleTextColor = null;
		private string _xAxisLabelTextStyle = null;
		private string _yAxisLabelTextStyle = null;
		private string _xAxisTitleTextStyle = null;
		private string _yAxisTitleTextStyle = null;
		private string _xAxisLabelRef = null;
		private string _yAxisLabelRef = null;
		private string _xAxisMajorStroke = null;
		private string _yAxisMajorStroke = null;
		private double _xAxisMajorStrokeThickness = (double)0;
		private double _yAxisMajorStrokeThickness = (double)0;
		private double _xAxisMinorStrokeThickness = (double)0;
		private double _yAxisMinorStrokeThickness = (double)0;
		private string _xAxisStrip = null;
		private string _yAxisStrip = null;
		private string _xAxisStroke = null;
		private string _yAxisStroke = null;
		private double _xAxisStrokeThickness = (double)0;
		private double _yAxisStrokeThickness = (double)0;
		private double _xAxisTickLength = (double)0;
		private double _yAxisTickLength = (double)0;
		private string _xAxisTickStroke = null;
		private string _yAxisTickStroke = null;
		private double _xAxisTickStrokeThickness = (double)0;
		private double _yAxisTickStrokeThickness = (double)0;
		private string _xAxisTitle = null;
		private string _yAxisTitle = null;
		private string _xAxisMinorStroke = null;
		private string _yAxisMinorStroke = null;
		private double _xAxisLabelAngle = (double)0;
		private double _yAxisLabelAngle = (double)0;
		private double _xAxisExtent = (double)0;
		private double _yAxisExtent = (double)0;
		private double _xAxisTitleAngle = (double)0;
		private double _yAxisTitleAngle = (double)0;
		/// <summary>
		/// Both inversion flags default to false. A bool has no unset state, so a flag that was
		/// never assigned looks exactly like one that was set to false.
		/// </summary>
		private bool _xAxisInverted = false;
		private bool _yAxisInverted = false;
		private string _xAxisTitleAlignment = null;
		private string _yAxisTitleAlignment = null;
		private string _xAxisLabelHorizontalAlignment = null;
		private string _yAxisLabelHorizontalAlignment = null;
		private string _xAxisLabelVerticalAlignment = null;
		private string _yAxisLabelVerticalAlignment = null;
		private string _xAxisLabelVisibility = null;
		private string _yAxisLabelVisibility = null;
		private string _yAxisLabelLocation = null;
		private string _xAxisLabelLocation = null;
		private string _xAxisLabelFormat = null;
		/// <summary>
		/// The format specifier arrays start as null, not as empty arrays. Readers must treat null
		/// as "none given" before they index or iterate.
		/// </summary>
		private Infragistics.Controls.Description.FormatSpecifierDescription[] _xAxisLabelFormatSpecifiers = null;
		private string _yAxisLabelFormat = null;
		private Infragistics.Controls.Description.FormatSpecifierDescription[] _yAxisLabelFormatSpecifiers = null;
		#endregion // Members
		#region Properties
		#region XAxisFormatLabelRef

		/// <summary>
		/// The attribute name must stay the camelCase twin of the property name, with only the
		/// first letter lowered, for example XAxisFormatLabelRef becomes xAxisFormatLabelRef. Every
		/// property below follows the same rule, so a rename must update the attribute too.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisFormatLabelRef")]
		public string XAxisFormatLabelRef
		{
			// The getter returns the stored field as it is, with no fallback or computed default.
			// A caller sees null until something assigns a value.
			get { return this._xAxisFormatLabelRef; }
			set
			{
				// The field is written before MarkDirty runs, so anything MarkDirty reads back
				// through the getter already sees the new value. Swapping these two lines would
				// expose the old value during the notification.
				this._xAxisFormatLabelRef = value;
				// The string passed here is the PascalCase property name, not the camelCase client
				// name. There is no equality check, so assigning the same value twice still calls
				// MarkDirty twice.
				this.MarkDirty("XAxisFormatLabelRef");
			}
		}
		#endregion
		#region YAxisFormatLabelRef

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisFormatLabelRef")]
		public string YAxisFormatLabelRef
		{
			get { return this._yAxisFormatLabelRef; }
			set
			{
				this._yAxisFormatLabelRef = value;
				this.MarkDirty("YAxisFormatLabelRef");
			}
		}
		#endregion
		#region XAxisLabelLeftMargin

		/// <summary>
		/// The four label margins per axis are separate doubles, not one thickness value. Setting
		/// left to 5, for example, leaves top, right and bottom at their earlier values, 0 if never
		/// set. No range check runs, so negative numbers or NaN are stored as given.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelLeftMargin")]
		public double XAxisLabelLeftMargin
		{
			get { return this._xAxisLabelLeftMargin; }
			set
			{
				this._xAxisLabelLeftMargin = value;
				this.MarkDirty("XAxisLabelLeftMargin");
			}
		}
		#endregion
		#region XAxisLabelTopMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelTopMargin")]
		public double XAxisLabelTopMargin
		{
			get { return this._xAxisLabelTopMargin; }
			set
			{
				this._xAxisLabelTopMargin = value;
				this.MarkDirty("XAxisLabelTopMargin");
			}
		}
		#endregion
		#region XAxisLabelRightMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelRightMargin")]
		public double XAxisLabelRightMargin
		{
			get { return this._xAxisLabelRightMargin; }
			set
			{
				this._xAxisLabelRightMargin = value;
				this.MarkDirty("XAxisLabelRightMargin");
			}
		}
		#endregion
		#region XAxisLabelBottomMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelBottomMargin")]
		public double XAxisLabelBottomMargin
		{
			get { return this._xAxisLabelBottomMargin; }
			set
			{
				this._xAxisLabelBottomMargin = value;
				this.MarkDirty("XAxisLabelBottomMargin");
			}
		}
		#endregion
		#region YAxisLabelLeftMargin

		/// <summary>
		/// The Y-axis label margins mirror the X-axis ones field for field. An edit on one axis is
		/// never applied to the other.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelLeftMargin")]
		public double YAxisLabelLeftMargin
		{
			get { return this._yAxisLabelLeftMargin; }
			set
			{
				this._yAxisLabelLeftMargin = value;
				this.MarkDirty("YAxisLabelLeftMargin");
			}
		}
		#endregion
		#region YAxisLabelTopMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelTopMargin")]
		public double YAxisLabelTopMargin
		{
			get { return this._yAxisLabelTopMargin; }
			set
			{
				this._yAxisLabelTopMargin = value;
				this.MarkDirty("YAxisLabelTopMargin");
			}
		}
		#endregion
		#region YAxisLabelRightMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelRightMargin")]
		public double YAxisLabelRightMargin
		{
			get { return this._yAxisLabelRightMargin; }
			set
			{
				this._yAxisLabelRightMargin = value;
				this.MarkDirty("YAxisLabelRightMargin");
			}
		}
		#endregion
		#region YAxisLabelBottomMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelBottomMargin")]
		public double YAxisLabelBottomMargin
		{
			get { return this._yAxisLabelBottomMargin; }
			set
			{
				this._yAxisLabelBottomMargin = value;
				this.MarkDirty("YAxisLabelBottomMargin");
			}
		}
		#endregion
		#region XAxisLabelTextColor

		/// <summary>
		/// The label text color is free-form text. The setter does no parsing or validation, so a
		/// malformed color string is stored and flagged just like a valid one.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelTextColor")]
		public string XAxisLabelTextColor
		{
			get { return this._xAxisLabelTextColor; }
			set
			{
				this._xAxisLabelTextColor = value;
				this.MarkDirty("XAxisLabelTextColor");
			}
		}
		#endregion
		#region YAxisLabelTextColor

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelTextColor")]
		public string YAxisLabelTextColor
		{
			get { return this._yAxisLabelTextColor; }
			set
			{
				this._yAxisLabelTextColor = value;
				this.MarkDirty("YAxisLabelTextColor");
			}
		}
		#endregion

		#region ActualXAxisLabelTextColor
		/// <summary>
		/// The actual color has its own public setter and is stored as given, just like the plain
		/// color. Setting XAxisLabelTextColor does not update this value, and setting this one does
		/// not update that one.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualXAxisLabelTextColor")]
		public string ActualXAxisLabelTextColor
		{
			get { return this._actualXAxisLabelTextColor; }
			set
			{
				this._actualXAxisLabelTextColor = value;
				this.MarkDirty("ActualXAxisLabelTextColor");
			}
		}
		#endregion
		#region ActualYAxisLabelTextColor
		/// <summary>
		/// As on the X side, nothing here ties the actual Y label color to YAxisLabelTextColor.
		/// Each one changes only when its own setter is called.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualYAxisLabelTextColor")]
		public string ActualYAxisLabelTextColor
		{
			get { return this._actualYAxisLabelTextColor; }
			set
			{
				this._actualYAxisLabelTextColor = value;
				this.MarkDirty("ActualYAxisLabelTextColor");
			}
		}
		#endregion
		#region XAxisTitleMargin

		/// <summary>
		/// The general title margin is stored on its own. The side-specific title margins below
		/// neither read nor change it, so both may be set at once.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleMargin")]
		public double XAxisTitleMargin
		{
			get { return this._xAxisTitleMargin; }
			set
			{
				this._xAxisTitleMargin = value;
				this.MarkDirty("XAxisTitleMargin");
			}
		}
		#endregion
		#region YAxisTitleMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleMargin")]
		public double YAxisTitleMargin
		{
			get { return this._yAxisTitleMargin; }
			set
			{
				this._yAxisTitleMargin = value;
				this.MarkDirty("YAxisTitleMargin");
			}
		}
		#endregion
		#region XAxisTitleLeftMargin

		/// <summary>
		/// Side-specific title margins come in X/Y pairs for left, top, right and bottom. Each
		/// setter flags only its own name, so changing the left margin reports no change to the
		/// others.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleLeftMargin")]
		public double XAxisTitleLeftMargin
		{
			get { return this._xAxisTitleLeftMargin; }
			set
			{
				this._xAxisTitleLeftMargin = value;
				this.MarkDirty("XAxisTitleLeftMargin");
			}
		}
		#endregion
		#region YAxisTitleLeftMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleLeftMargin")]
		public double YAxisTitleLeftMargin
		{
			get { return this._yAxisTitleLeftMargin; }
			set
			{
				this._yAxisTitleLeftMargin = value;
				this.MarkDirty("YAxisTitleLeftMargin");
			}
		}
		#endregion
		#region XAxisTitleTopMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleTopMargin")]
		public double XAxisTitleTopMargin
		{
			get { return this._xAxisTitleTopMargin; }
			set
			{
				this._xAxisTitleTopMargin = value;
				this.MarkDirty("XAxisTitleTopMargin");
			}
		}
		#endregion
		#region YAxisTitleTopMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleTopMargin")]
		public double YAxisTitleTopMargin
		{
			get { return this._yAxisTitleTopMargin; }
			set
			{
				this._yAxisTitleTopMargin = value;
				this.MarkDirty("YAxisTitleTopMargin");
			}
		}
		#endregion
		#region XAxisTitleRightMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleRightMargin")]
		public double XAxisTitleRightMargin
		{
			get { return this._xAxisTitleRightMargin; }
			set
			{
				this._xAxisTitleRightMargin = value;
				this.MarkDirty("XAxisTitleRightMargin");
			}
		}
		#endregion
		#region YAxisTitleRightMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleRightMargin")]
		public double YAxisTitleRightMargin
		{
			get { return this._yAxisTitleRightMargin; }
			set
			{
				this._yAxisTitleRightMargin = value;
				this.MarkDirty("YAxisTitleRightMargin");
			}
		}
		#endregion
		#region XAxisTitleBottomMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleBottomMargin")]
		public double XAxisTitleBottomMargin
		{
			get { return this._xAxisTitleBottomMargin; }
			set
			{
				this._xAxisTitleBottomMargin = value;
				this.MarkDirty("XAxisTitleBottomMargin");
			}
		}
		#endregion
		#region YAxisTitleBottomMargin

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleBottomMargin")]
		public double YAxisTitleBottomMargin
		{
			get { return this._yAxisTitleBottomMargin; }
			set
			{
				this._yAxisTitleBottomMargin = value;
				this.MarkDirty("YAxisTitleBottomMargin");
			}
		}
		#endregion
		#region XAxisTitleTextColor

		/// <summary>
		/// The title text colors are strings like the label colors and are likewise stored without
		/// any check.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleTextColor")]
		public string XAxisTitleTextColor
		{
			get { return this._xAxisTitleTextColor; }
			set
			{
				this._xAxisTitleTextColor = value;
				this.MarkDirty("XAxisTitleTextColor");
			}
		}
		#endregion
		#region YAxisTitleTextColor

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleTextColor")]
		public string YAxisTitleTextColor
		{
			get { return this._yAxisTitleTextColor; }
			set
			{
				this._yAxisTitleTextColor = value;
				this.MarkDirty("YAxisTitleTextColor");
			}
		}
		#endregion
		#region XAxisLabelTextStyle

		/// <summary>
		/// The text style is kept as one opaque string. The class does not split it into font
		/// parts, so any partial or empty string is stored as given.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelTextStyle")]
		public string XAxisLabelTextStyle
		{
			get { return this._xAxisLabelTextStyle; }
			set
			{
				this._xAxisLabelTextStyle = value;
				this.MarkDirty("XAxisLabelTextStyle");
			}
		}
		#endregion
		#region YAxisLabelTextStyle

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelTextStyle")]
		public string YAxisLabelTextStyle
		{
			get { return this._yAxisLabelTextStyle; }
			set
			{
				this._yAxisLabelTextStyle = value;
				this.MarkDirty("YAxisLabelTextStyle");
			}
		}
		#endregion
		#region XAxisTitleTextStyle

		/// <summary>
		/// The title text styles follow the same unparsed-string rule as the label text styles, and
		/// the two are kept apart.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleTextStyle")]
		public string XAxisTitleTextStyle
		{
			get { return this._xAxisTitleTextStyle; }
			set
			{
				this._xAxisTitleTextStyle = value;
				this.MarkDirty("XAxisTitleTextStyle");
			}
		}
		#endregion
		#region YAxisTitleTextStyle

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleTextStyle")]
		public string YAxisTitleTextStyle
		{
			get { return this._yAxisTitleTextStyle; }
			set
			{
				this._yAxisTitleTextStyle = value;
				this.MarkDirty("YAxisTitleTextStyle");
			}
		}
		#endregion
		#region XAxisLabelRef

		/// <summary>
		/// The label reference is stored as plain text and is separate from XAxisFormatLabelRef.
		/// Setting one leaves the other unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelRef")]
		public string XAxisLabelRef
		{
			get { return this._xAxisLabelRef; }
			set
			{
				this._xAxisLabelRef = value;
				this.MarkDirty("XAxisLabelRef");
			}
		}
		#endregion
		#region YAxisLabelRef

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelRef")]
		public string YAxisLabelRef
		{
			get { return this._yAxisLabelRef; }
			set
			{
				this._yAxisLabelRef = value;
				this.MarkDirty("YAxisLabelRef");
			}
		}
		#endregion
		#region XAxisMajorStroke

		/// <summary>
		/// The major stroke is a string, while its thickness is a separate double below. Setting a
		/// stroke without a thickness leaves the thickness at its default of 0.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisMajorStroke")]
		public string XAxisMajorStroke
		{
			get { return this._xAxisMajorStroke; }
			set
			{
				this._xAxisMajorStroke = value;
				this.MarkDirty("XAxisMajorStroke");
			}
		}
		#endregion
		#region YAxisMajorStroke

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisMajorStroke")]
		public string YAxisMajorStroke
		{
			get { return this._yAxisMajorStroke; }
			set
			{
				this._yAxisMajorStroke = value;
				this.MarkDirty("YAxisMajorStroke");
			}
		}
		#endregion
		#region XAxisMajorStrokeThickness

		/// <summary>
		/// Stroke thicknesses accept any double, including 0 and negative values. The setter
		/// applies no lower bound.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisMajorStrokeThickness")]
		public double XAxisMajorStrokeThickness
		{
			get { return this._xAxisMajorStrokeThickness; }
			set
			{
				this._xAxisMajorStrokeThickness = value;
				this.MarkDirty("XAxisMajorStrokeThickness");
			}
		}
		#endregion
		#region YAxisMajorStrokeThickness

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisMajorStrokeThickness")]
		public double YAxisMajorStrokeThickness
		{
			get { return this._yAxisMajorStrokeThickness; }
			set
			{
				this._yAxisMajorStrokeThickness = value;
				this.MarkDirty("YAxisMajorStrokeThickness");
			}
		}
		#endregion
		#region XAxisMinorStrokeThickness

		/// <summary>
		/// The minor stroke thickness is stored apart from the major one. The minor stroke string
		/// itself is declared further down.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisMinorStrokeThickness")]
		public double XAxisMinorStrokeThickness
		{
			get { return this._xAxisMinorStrokeThickness; }
			set
			{
				this._xAxisMinorStrokeThickness = value;
				this.MarkDirty("XAxisMinorStrokeThickness");
			}
		}
		#endregion
		#region YAxisMinorStrokeThickness

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisMinorStrokeThickness")]
		public double YAxisMinorStrokeThickness
		{
			get { return this._yAxisMinorStrokeThickness; }
			set
			{
				this._yAxisMinorStrokeThickness = value;
				this.MarkDirty("YAxisMinorStrokeThickness");
			}
		}
		#endregion
		#region XAxisStrip

		/// <summary>
		/// The strip setting is kept as a string per axis. Null means no value was assigned.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisStrip")]
		public string XAxisStrip
		{
			get { return this._xAxisStrip; }
			set
			{
				this._xAxisStrip = value;
				this.MarkDirty("XAxisStrip");
			}
		}
		#endregion
		#region YAxisStrip

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisStrip")]
		public string YAxisStrip
		{
			get { return this._yAxisStrip; }
			set
			{
				this._yAxisStrip = value;
				this.MarkDirty("YAxisStrip");
			}
		}
		#endregion
		#region XAxisStroke

		/// <summary>
		/// The axis line stroke and its thickness below are a string and double pair, like the
		/// major and minor gridline settings.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisStroke")]
		public string XAxisStroke
		{
			get { return this._xAxisStroke; }
			set
			{
				this._xAxisStroke = value;
				this.MarkDirty("XAxisStroke");
			}
		}
		#endregion
		#region YAxisStroke

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisStroke")]
		public string YAxisStroke
		{
			get { return this._yAxisStroke; }
			set
			{
				this._yAxisStroke = value;
				this.MarkDirty("YAxisStroke");
			}
		}
		#endregion
		#region XAxisStrokeThickness

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisStrokeThickness")]
		public double XAxisStrokeThickness
		{
			get { return this._xAxisStrokeThickness; }
			set
			{
				this._xAxisStrokeThickness = value;
				this.MarkDirty("XAxisStrokeThickness");
			}
		}
		#endregion
		#region YAxisStrokeThickness

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisStrokeThickness")]
		public double YAxisStrokeThickness
		{
			get { return this._yAxisStrokeThickness; }
			set
			{
				this._yAxisStrokeThickness = value;
				this.MarkDirty("YAxisStrokeThickness");
			}
		}
		#endregion
		#region XAxisTickLength

		/// <summary>
		/// Tick length is stored as given, with no clamping. A 0 default is indistinguishable from
		/// an explicit 0.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTickLength")]
		public double XAxisTickLength
		{
			get { return this._xAxisTickLength; }
			set
			{
				this._xAxisTickLength = value;
				this.MarkDirty("XAxisTickLength");
			}
		}
		#endregion
		#region YAxisTickLength

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTickLength")]
		public double YAxisTickLength
		{
			get { return this._yAxisTickLength; }
			set
			{
				this._yAxisTickLength = value;
				this.MarkDirty("YAxisTickLength");
			}
		}
		#endregion
		#region XAxisTickStroke

		/// <summary>
		/// Tick stroke and tick stroke thickness form another string and double pair. Each is
		/// flagged separately when set.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTickStroke")]
		public string XAxisTickStroke
		{
			get { return this._xAxisTickStroke; }
			set
			{
				this._xAxisTickStroke = value;
				this.MarkDirty("XAxisTickStroke");
			}
		}
		#endregion
		#region YAxisTickStroke

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTickStroke")]
		public string YAxisTickStroke
		{
			get { return this._yAxisTickStroke; }
			set
			{
				this._yAxisTickStroke = value;
				this.MarkDirty("YAxisTickStroke");
			}
		}
		#endregion
		#region XAxisTickStrokeThickness

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTickStrokeThickness")]
		public double XAxisTickStrokeThickness
		{
			get { return this._xAxisTickStrokeThickness; }
			set
			{
				this._xAxisTickStrokeThickness = value;
				this.MarkDirty("XAxisTickStrokeThickness");
			}
		}
		#endregion
		#region YAxisTickStrokeThickness

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTickStrokeThickness")]
		public double YAxisTickStrokeThickness
		{
			get { return this._yAxisTickStrokeThickness; }
			set
			{
				this._yAxisTickStrokeThickness = value;
				this.MarkDirty("YAxisTickStrokeThickness");
			}
		}
		#endregion
		#region XAxisTitle

		/// <summary>
		/// The axis title text is stored as assigned. Null and an empty string are kept as
		/// different values, and both still call MarkDirty.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitle")]
		public string XAxisTitle
		{
			get { return this._xAxisTitle; }
			set
			{
				this._xAxisTitle = value;
				this.MarkDirty("XAxisTitle");
			}
		}
		#endregion
		#region YAxisTitle

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitle")]
		public string YAxisTitle
		{
			get { return this._yAxisTitle; }
			set
			{
				this._yAxisTitle = value;
				this.MarkDirty("YAxisTitle");
			}
		}
		#endregion
		#region XAxisMinorStroke

		/// <summary>
		/// The minor stroke string sits apart from XAxisMinorStrokeThickness, which is declared
		/// earlier. The two are set independently.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisMinorStroke")]
		public string XAxisMinorStroke
		{
			get { return this._xAxisMinorStroke; }
			set
			{
				this._xAxisMinorStroke = value;
				this.MarkDirty("XAxisMinorStroke");
			}
		}
		#endregion
		#region YAxisMinorStroke

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisMinorStroke")]
		public string YAxisMinorStroke
		{
			get { return this._yAxisMinorStroke; }
			set
			{
				this._yAxisMinorStroke = value;
				this.MarkDirty("YAxisMinorStroke");
			}
		}
		#endregion
		#region XAxisLabelAngle

		/// <summary>
		/// The label angle is a raw double with no normalization. A value like 405 stays 405 rather
		/// than becoming 45, and any unit is left to whatever consumes it.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelAngle")]
		public double XAxisLabelAngle
		{
			get { return this._xAxisLabelAngle; }
			set
			{
				this._xAxisLabelAngle = value;
				this.MarkDirty("XAxisLabelAngle");
			}
		}
		#endregion
		#region YAxisLabelAngle

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelAngle")]
		public double YAxisLabelAngle
		{
			get { return this._yAxisLabelAngle; }
			set
			{
				this._yAxisLabelAngle = value;
				this.MarkDirty("YAxisLabelAngle");
			}
		}
		#endregion
		#region XAxisExtent

		/// <summary>
		/// The extent is stored without any check, so the default of 0 and negative values pass
		/// through unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisExtent")]
		public double XAxisExtent
		{
			get { return this._xAxisExtent; }
			set
			{
				this._xAxisExtent = value;
				this.MarkDirty("XAxisExtent");
			}
		}
		#endregion
		#region YAxisExtent

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisExtent")]
		public double YAxisExtent
		{
			get { return this._yAxisExtent; }
			set
			{
				this._yAxisExtent = value;
				this.MarkDirty("YAxisExtent");
			}
		}
		#endregion
		#region XAxisTitleAngle

		/// <summary>
		/// The title angle is independent of the label angle on the same axis. Rotating one does
		/// not rotate the other.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleAngle")]
		public double XAxisTitleAngle
		{
			get { return this._xAxisTitleAngle; }
			set
			{
				this._xAxisTitleAngle = value;
				this.MarkDirty("XAxisTitleAngle");
			}
		}
		#endregion
		#region YAxisTitleAngle

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleAngle")]
		public double YAxisTitleAngle
		{
			get { return this._yAxisTitleAngle; }
			set
			{
				this._yAxisTitleAngle = value;
				this.MarkDirty("YAxisTitleAngle");
			}
		}
		#endregion
		#region XAxisInverted

		/// <summary>
		/// The inversion flag is a plain bool per axis. Setting X inverted leaves Y unchanged, and
		/// each assignment calls MarkDirty even if the value is the same.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisInverted")]
		public bool XAxisInverted
		{
			get { return this._xAxisInverted; }
			set
			{
				this._xAxisInverted = value;
				this.MarkDirty("XAxisInverted");
			}
		}
		#endregion
		#region YAxisInverted

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisInverted")]
		public bool YAxisInverted
		{
			get { return this._yAxisInverted; }
			set
			{
				this._yAxisInverted = value;
				this.MarkDirty("YAxisInverted");
			}
		}
		#endregion
		#region XAxisTitleAlignment

		/// <summary>
		/// Title alignment is text, not an enum, so any string is accepted. Spelling or case
		/// mistakes are stored rather than rejected.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisTitleAlignment")]
		public string XAxisTitleAlignment
		{
			get { return this._xAxisTitleAlignment; }
			set
			{
				this._xAxisTitleAlignment = value;
				this.MarkDirty("XAxisTitleAlignment");
			}
		}
		#endregion
		#region YAxisTitleAlignment

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisTitleAlignment")]
		public string YAxisTitleAlignment
		{
			get { return this._yAxisTitleAlignment; }
			set
			{
				this._yAxisTitleAlignment = value;
				this.MarkDirty("YAxisTitleAlignment");
			}
		}
		#endregion
		#region XAxisLabelHorizontalAlignment

		/// <summary>
		/// Horizontal and vertical label alignment are separate strings per axis. Together that
		/// makes four independent values across the two axes.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelHorizontalAlignment")]
		public string XAxisLabelHorizontalAlignment
		{
			get { return this._xAxisLabelHorizontalAlignment; }
			set
			{
				this._xAxisLabelHorizontalAlignment = value;
				this.MarkDirty("XAxisLabelHorizontalAlignment");
			}
		}
		#endregion
		#region YAxisLabelHorizontalAlignment

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelHorizontalAlignment")]
		public string YAxisLabelHorizontalAlignment
		{
			get { return this._yAxisLabelHorizontalAlignment; }
			set
			{
				this._yAxisLabelHorizontalAlignment = value;
				this.MarkDirty("YAxisLabelHorizontalAlignment");
			}
		}
		#endregion
		#region XAxisLabelVerticalAlignment

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelVerticalAlignment")]
		public string XAxisLabelVerticalAlignment
		{
			get { return this._xAxisLabelVerticalAlignment; }
			set
			{
				this._xAxisLabelVerticalAlignment = value;
				this.MarkDirty("XAxisLabelVerticalAlignment");
			}
		}
		#endregion
		#region YAxisLabelVerticalAlignment

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelVerticalAlignment")]
		public string YAxisLabelVerticalAlignment
		{
			get { return this._yAxisLabelVerticalAlignment; }
			set
			{
				this._yAxisLabelVerticalAlignment = value;
				this.MarkDirty("YAxisLabelVerticalAlignment");
			}
		}
		#endregion
		#region XAxisLabelVisibility

		/// <summary>
		/// Label visibility is text rather than a bool, so null (never set) stays distinct from any
		/// explicit value.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelVisibility")]
		public string XAxisLabelVisibility
		{
			get { return this._xAxisLabelVisibility; }
			set
			{
				this._xAxisLabelVisibility = value;
				this.MarkDirty("XAxisLabelVisibility");
			}
		}
		#endregion
		#region YAxisLabelVisibility

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelVisibility")]
		public string YAxisLabelVisibility
		{
			get { return this._yAxisLabelVisibility; }
			set
			{
				this._yAxisLabelVisibility = value;
				this.MarkDirty("YAxisLabelVisibility");
			}
		}
		#endregion
		#region YAxisLabelLocation

		/// <summary>
		/// The Y label location is declared before the X one here. Declaration order has no effect,
		/// because the properties share no state.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelLocation")]
		public string YAxisLabelLocation
		{
			get { return this._yAxisLabelLocation; }
			set
			{
				this._yAxisLabelLocation = value;
				this.MarkDirty("YAxisLabelLocation");
			}
		}
		#endregion
		#region XAxisLabelLocation

		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelLocation")]
		public string XAxisLabelLocation
		{
			get { return this._xAxisLabelLocation; }
			set
			{
				this._xAxisLabelLocation = value;
				this.MarkDirty("XAxisLabelLocation");
			}
		}
		#endregion
		#region XAxisLabelFormat

		/// <summary>
		/// The label format string is stored as given. Nothing here checks it against the specifier
		/// array that follows or applies it.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelFormat")]
		public string XAxisLabelFormat
		{
			get { return this._xAxisLabelFormat; }
			set
			{
				this._xAxisLabelFormat = value;
				this.MarkDirty("XAxisLabelFormat");
			}
		}
		#endregion
		#region XAxisLabelFormatSpecifiers

		/// <summary>
		/// The getter returns the stored array reference itself, so a caller can change the
		/// elements through it without any setter running.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("xAxisLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] XAxisLabelFormatSpecifiers
		{
			get { return this._xAxisLabelFormatSpecifiers; }
			set
			{
				// Only the array reference is stored. Replacing an element later, as in
				// XAxisLabelFormatSpecifiers[0] = x, changes the contents without calling
				// MarkDirty, so the whole array must be reassigned for the change to be flagged.
				this._xAxisLabelFormatSpecifiers = value;
				this.MarkDirty("XAxisLabelFormatSpecifiers");
			}
		}
		#endregion
		#region YAxisLabelFormat

		/// <summary>
		/// The Y label format mirrors the X one and is stored separately from
		/// YAxisLabelFormatSpecifiers.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelFormat")]
		public string YAxisLabelFormat
		{
			get { return this._yAxisLabelFormat; }
			set
			{
				this._yAxisLabelFormat = value;
				this.MarkDirty("YAxisLabelFormat");
			}
		}
		#endregion
		#region YAxisLabelFormatSpecifiers

		[global::System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] YAxisLabelFormatSpecifiers
		{
			get { return this._yAxisLabelFormatSpecifiers; }
			set
			{
				// As on the X side, the array is kept by reference. Later edits to its elements go
				// unflagged unless the property is set again.
				this._yAxisLabelFormatSpecifiers = value;
				this.MarkDirty("YAxisLabelFormatSpecifiers");
			}
		}
		#endregion
		#endregion // Properties
	}
}
