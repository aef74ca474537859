/*
 * Holds a callout annotation: reference strings for x and y values, key, content and label
 * formatting, plus text and a nested SeriesDescription. It also holds brush strings for text,
 * background, outline and leader, and doubles for stroke, the four paddings and the corner radius.
 * Each setter stores the value, then calls MarkDirty with the property's own name. Type returns
 * "CalloutAnnotation"; like the axis annotation, the class derives directly from Description and
 * declares Type as virtual.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate]
    public class CalloutAnnotationDescription : Description 
    {
		/// <summary>
		/// The x and y value references are separate strings that can be set in either order; each
		/// makes its own MarkDirty call.
		/// </summary>
		private
		string _xValueRef;
		[ClientName("xValueRef")]
		public
		string XValueRef
		{
			get
			{
				return this._xValueRef;
			}
			set
			{
				this._xValueRef = value;
				MarkDirty("XValueRef");
			}
		}
		private
		string _yValueRef;
		[ClientName("yValueRef")]
		public
		string YValueRef
		{
			get
			{
				return this._yValueRef;
			}
			set
			{
				this._yValueRef = value;
				MarkDirty("YValueRef");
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
		/// KeyRef and ContentRef are kept as strings, like the value references; nothing here
		/// resolves them.
		/// </summary>
		private
		string _keyRef;
		[ClientName("keyRef")]
		public
		string KeyRef
		{
			get
			{
				return this._keyRef;
			}
			set
			{
				this._keyRef = value;
				MarkDirty("KeyRef");
			}
		}
		private
		string _contentRef;
		[ClientName("contentRef")]
		public
		string ContentRef
		{
			get
			{
				return this._contentRef;
			}
			set
			{
				this._contentRef = value;
				MarkDirty("ContentRef");
			}
		}
		/// <summary>
		/// Holds a nested series description object. Replacing it dirties "Series", while edits
		/// made through the nested object's own setters do not pass through here.
		/// </summary>
		private
		SeriesDescription _series;
		[ClientName("series")]
		public
		SeriesDescription Series
		{
			get
			{
				return this._series;
			}
			set
			{
				this._series = value;
				MarkDirty("Series");
			}
		}
		/// <summary>
		/// Reference string for a label formatting callback, as in the axis annotation description.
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
		/// <summary>
		/// LeaderBrush is the only brush here with no counterpart in the axis annotation
		/// description.
		/// </summary>
		private
		string _leaderBrush;
		[ClientName("leaderBrush")]
		public
		string LeaderBrush
		{
			get
			{
				return this._leaderBrush;
			}
			set
			{
				this._leaderBrush = value;
				MarkDirty("LeaderBrush");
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
		/// Each padding side is dirtied under its own name, so setting all four sides makes four
		/// MarkDirty calls.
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
		/// Defaults to 0, like every double in this class, since none has an initializer.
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
		/// <summary>
		/// Returns the same constant for every instance, so any registry keyed on Type maps all
		/// callouts to one name.
		/// </summary>
		public
		virtual string Type
		{
			get
			{
				return "CalloutAnnotation";
			}
		}

		public CalloutAnnotationDescription() : base()
		    {
		    } // constructor
    } // CalloutAnnotationDescription
} // Infragistics.Controls.Description
