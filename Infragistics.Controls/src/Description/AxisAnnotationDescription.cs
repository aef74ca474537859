/*
 * Holds the settings of an axis annotation as plain values: text and label formatting, brush
 * strings for text, background and outline, and numeric stroke, corner and padding sizes. Each
 * setter stores the value and then calls MarkDirty with the property name. That name is also the
 * key used in AxisAnnotationDescriptionMetadata, so a renamed property must be renamed in both
 * places. The Type string "AxisAnnotation" is the key under which that metadata class registers a
 * constructor for this description.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class AxisAnnotationDescription : Description 
    {
		/// <summary>
		/// Reference string for the annotated value; the metadata types it as a DataRef rather than
		/// as a String like Text.
		/// </summary>
		private
		string _valueRef;
		[ClientName("valueRef")]
		public
		string ValueRef
		{
			get
			{
				return this._valueRef;
			}
			set
			{
				this._valueRef = value;
				// Called on every assignment, even one that repeats the current value; the name
				// passed must match both the property name and the metadata key exactly.
				MarkDirty("ValueRef");
			}
		}
		private
		string _text;
		[ClientName("text")]
		public
		string Text
		{
			get
			{
				return this._text;
			}
			set
			{
				this._text = value;
				MarkDirty("Text");
			}
		}
		/// <summary>
		/// No double field in this class has an initializer, so every size reads as 0 until it is
		/// set.
		/// </summary>
		private
		double _backgroundCornerRadius;
		[ClientName("backgroundCornerRadius")]
		public
		double BackgroundCornerRadius
		{
			get
			{
				return this._backgroundCornerRadius;
			}
			set
			{
				this._backgroundCornerRadius = value;
				MarkDirty("BackgroundCornerRadius");
			}
		}
		private
		string _labelFormat;
		[ClientName("labelFormat")]
		public
		string LabelFormat
		{
			get
			{
				return this._labelFormat;
			}
			set
			{
				this._labelFormat = value;
				MarkDirty("LabelFormat");
			}
		}
		/// <summary>
		/// The setter keeps the caller's array reference. Changing elements in place afterwards
		/// never passes through the setter, so MarkDirty is not called for such changes.
		/// </summary>
		private
		FormatSpecifierDescription[] _labelFormatSpecifiers;
		[ClientName("labelFormatSpecifiers")]
		public
		FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			get
			{
				return this._labelFormatSpecifiers;
			}
			set
			{
				this._labelFormatSpecifiers = value;
				MarkDirty("LabelFormatSpecifiers");
			}
		}
		/// <summary>
		/// Reference string for a label formatting callback; the metadata types it as a MethodRef.
		/// </summary>
		private
		string _formatLabelRef;
		[ClientName("formatLabelRef")]
		public
		string FormatLabelRef
		{
			get
			{
				return this._formatLabelRef;
			}
			set
			{
				this._formatLabelRef = value;
				MarkDirty("FormatLabelRef");
			}
		}
		/// <summary>
		/// Colours are held as strings; the metadata types this one, Background and Outline as
		/// Brush.
		/// </summary>
		private
		string _textColor;
		[ClientName("textColor")]
		public
		string TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this._textColor = value;
				MarkDirty("TextColor");
			}
		}
		private
		string _background;
		[ClientName("background")]
		public
		string Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
				MarkDirty("Background");
			}
		}
		private
		string _outline;
		[ClientName("outline")]
		public
		string Outline
		{
			get
			{
				return this._outline;
			}
			set
			{
				this._outline = value;
				MarkDirty("Outline");
			}
		}
		private
		double _strokeThickness;
		[ClientName("strokeThickness")]
		public
		double StrokeThickness
		{
			get
			{
				return this._strokeThickness;
			}
			set
			{
				this._strokeThickness = value;
				MarkDirty("StrokeThickness");
			}
		}
		/// <summary>
		/// The four padding sides are independent values, each with its own dirty name, so setting
		/// all four makes four MarkDirty calls.
		/// </summary>
		private
		double _backgroundPaddingLeft;
		[ClientName("backgroundPaddingLeft")]
		public
		double BackgroundPaddingLeft
		{
			get
			{
				return this._backgroundPaddingLeft;
			}
			set
			{
				this._backgroundPaddingLeft = value;
				MarkDirty("BackgroundPaddingLeft");
			}
		}
		private
		double _backgroundPaddingTop;
		[ClientName("backgroundPaddingTop")]
		public
		double BackgroundPaddingTop
		{
			get
			{
				return this._backgroundPaddingTop;
			}
			set
			{
				this._backgroundPaddingTop = value;
				MarkDirty("BackgroundPaddingTop");
			}
		}
		private
		double _backgroundPaddingRight;
		[ClientName("backgroundPaddingRight")]
		public
		double BackgroundPaddingRight
		{
			get
			{
				return this._backgroundPaddingRight;
			}
			set
			{
				this._backgroundPaddingRight = value;
				MarkDirty("BackgroundPaddingRight");
			}
		}
		private
		double _backgroundPaddingBottom;
		[ClientName("backgroundPaddingBottom")]
		public
		double BackgroundPaddingBottom
		{
			get
			{
				return this._backgroundPaddingBottom;
			}
			set
			{
				this._backgroundPaddingBottom = value;
				MarkDirty("BackgroundPaddingBottom");
			}
		}
		/// <summary>
		/// Fixed string returned for every instance; it must equal the name passed to
		/// RegisterDescriptionConstructor and Register in the metadata class.
		/// </summary>
		public
		virtual string Type
		{
			get
			{
				return "AxisAnnotation";
			}
		}

		public AxisAnnotationDescription() : base()
		    {
		    } // constructor
    } // AxisAnnotationDescription
} // Infragistics.Controls.Description
