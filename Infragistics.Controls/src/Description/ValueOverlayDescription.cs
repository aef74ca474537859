/*
 * Holds the settings of a value overlay series as plain properties, each backed by a private
 * field, and passes the property's own name to MarkDirty on every assignment. The Type string
 * "ValueOverlay" is the same key that ValueOverlayDescriptionMetadata uses to register a
 * constructor for this class and its property metadata, so the two must stay in step. Colors and
 * brushes are kept as strings, and the axis and the label formatting method are referred to by
 * name. Sizes and paddings are kept as doubles.
 */
using System;
using Infragistics.Controls.Description;
using System.Xaml;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description{
	[DontHide]
	[DontObfuscate]
	public class ValueOverlayDescription : SeriesDescription
	{
		#region Constructor Methods

		public ValueOverlayDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region AxisRef

		/// <summary>
		/// Holds the axis as a string reference rather than as an axis object; the metadata tags
		/// this entry as a data reference with name binding switched on.
		/// </summary>
		private string _axisRef;

		[ClientName("axisRef")]
		public string AxisRef
		{
			get
			{
				return this._axisRef;
			}
			// The setter stores the value and calls MarkDirty on each assignment, with no check
			// for an unchanged or null value, so writing the same string twice still reports
			// "AxisRef". Every setter below follows this pattern, and the name passed is the same
			// as the key written in ValueOverlayDescriptionMetadata.FillMetadata.
			set
			{
				this._axisRef = value;
				this.MarkDirty("AxisRef");
			}
		}

		#endregion


		#region Value

		/// <summary>
		/// Defaults to 0 until set; the setter does no range check, so NaN or an infinity is stored
		/// unchanged.
		/// </summary>
		private double _value;

		[ClientName("value")]
		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				this.MarkDirty("Value");
			}
		}

		#endregion


		#region IsAxisAnnotationEnabled

		/// <summary>
		/// The annotation properties below are stored and marked whatever this flag holds; nothing
		/// in this class ties them to it.
		/// </summary>
		private bool _isAxisAnnotationEnabled;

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
				this.MarkDirty("IsAxisAnnotationEnabled");
			}
		}

		#endregion


		#region AxisAnnotationFormatLabelRef

		/// <summary>
		/// Names a formatting method by string; the metadata tags this entry as a method reference.
		/// </summary>
		private string _axisAnnotationFormatLabelRef;

		[ClientName("axisAnnotationFormatLabelRef")]
		public string AxisAnnotationFormatLabelRef
		{
			get
			{
				return this._axisAnnotationFormatLabelRef;
			}
			set
			{
				this._axisAnnotationFormatLabelRef = value;
				this.MarkDirty("AxisAnnotationFormatLabelRef");
			}
		}

		#endregion


		#region AxisAnnotationTextColor

		/// <summary>
		/// Stored as a string although the metadata tags it "Brush"; the same holds for
		/// AxisAnnotationBackground and AxisAnnotationOutline.
		/// </summary>
		private string _axisAnnotationTextColor;

		[ClientName("axisAnnotationTextColor")]
		public string AxisAnnotationTextColor
		{
			get
			{
				return this._axisAnnotationTextColor;
			}
			set
			{
				this._axisAnnotationTextColor = value;
				this.MarkDirty("AxisAnnotationTextColor");
			}
		}

		#endregion


		#region AxisAnnotationBackground

		private string _axisAnnotationBackground;

		[ClientName("axisAnnotationBackground")]
		public string AxisAnnotationBackground
		{
			get
			{
				return this._axisAnnotationBackground;
			}
			set
			{
				this._axisAnnotationBackground = value;
				this.MarkDirty("AxisAnnotationBackground");
			}
		}

		#endregion


		#region AxisAnnotationBackgroundCornerRadius

		private double _axisAnnotationBackgroundCornerRadius;

		[ClientName("axisAnnotationBackgroundCornerRadius")]
		public double AxisAnnotationBackgroundCornerRadius
		{
			get
			{
				return this._axisAnnotationBackgroundCornerRadius;
			}
			set
			{
				this._axisAnnotationBackgroundCornerRadius = value;
				this.MarkDirty("AxisAnnotationBackgroundCornerRadius");
			}
		}

		#endregion


		#region AxisAnnotationInterpolatedValuePrecision

		/// <summary>
		/// An int precision; the setter accepts negative values as they are, since it does no
		/// validation.
		/// </summary>
		private int _axisAnnotationInterpolatedValuePrecision;

		[ClientName("axisAnnotationInterpolatedValuePrecision")]
		public int AxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				return this._axisAnnotationInterpolatedValuePrecision;
			}
			set
			{
				this._axisAnnotationInterpolatedValuePrecision = value;
				this.MarkDirty("AxisAnnotationInterpolatedValuePrecision");
			}
		}

		#endregion


		#region AxisAnnotationOutline

		private string _axisAnnotationOutline;

		[ClientName("axisAnnotationOutline")]
		public string AxisAnnotationOutline
		{
			get
			{
				return this._axisAnnotationOutline;
			}
			set
			{
				this._axisAnnotationOutline = value;
				this.MarkDirty("AxisAnnotationOutline");
			}
		}

		#endregion


		#region AxisAnnotationPaddingLeft

		/// <summary>
		/// The four paddings are independent doubles, each reported under its own name, so setting
		/// all four sides makes four MarkDirty calls.
		/// </summary>
		private double _axisAnnotationPaddingLeft;

		[ClientName("axisAnnotationPaddingLeft")]
		public double AxisAnnotationPaddingLeft
		{
			get
			{
				return this._axisAnnotationPaddingLeft;
			}
			set
			{
				this._axisAnnotationPaddingLeft = value;
				this.MarkDirty("AxisAnnotationPaddingLeft");
			}
		}

		#endregion


		#region AxisAnnotationPaddingTop

		private double _axisAnnotationPaddingTop;

		[ClientName("axisAnnotationPaddingTop")]
		public double AxisAnnotationPaddingTop
		{
			get
			{
				return this._axisAnnotationPaddingTop;
			}
			set
			{
				this._axisAnnotationPaddingTop = value;
				this.MarkDirty("AxisAnnotationPaddingTop");
			}
		}

		#endregion


		#region AxisAnnotationPaddingRight

		private double _axisAnnotationPaddingRight;

		[ClientName("axisAnnotationPaddingRight")]
		public double AxisAnnotationPaddingRight
		{
			get
			{
				return this._axisAnnotationPaddingRight;
			}
			set
			{
				this._axisAnnotationPaddingRight = value;
				this.MarkDirty("AxisAnnotationPaddingRight");
			}
		}

		#endregion


		#region AxisAnnotationPaddingBottom

		private double _axisAnnotationPaddingBottom;

		[ClientName("axisAnnotationPaddingBottom")]
		public double AxisAnnotationPaddingBottom
		{
			get
			{
				return this._axisAnnotationPaddingBottom;
			}
			set
			{
				this._axisAnnotationPaddingBottom = value;
				this.MarkDirty("AxisAnnotationPaddingBottom");
			}
		}

		#endregion


		#region AxisAnnotationStrokeThickness

		private double _axisAnnotationStrokeThickness;

		[ClientName("axisAnnotationStrokeThickness")]
		public double AxisAnnotationStrokeThickness
		{
			get
			{
				return this._axisAnnotationStrokeThickness;
			}
			set
			{
				this._axisAnnotationStrokeThickness = value;
				this.MarkDirty("AxisAnnotationStrokeThickness");
			}
		}

		#endregion


		#endregion

		#region Public Properties

		/// <summary>
		/// Overrides the base Type with the fixed key "ValueOverlay", the same string passed to
		/// RegisterDescriptionConstructor and Register in ValueOverlayDescriptionMetadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "ValueOverlay";
			}
		}
		#endregion

	}
}
