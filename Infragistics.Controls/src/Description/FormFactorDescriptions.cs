using System;
using System.Collections.Generic;
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591, 618
namespace Infragistics.Controls.Description
{
	[Runtime.DontHide, Runtime.DontObfuscate]
	public class DatePickerDescription : Description
	{
		public virtual string Type => "DatePicker";
		public DatePickerDescription() { }

		private System.DateTime _value;
		/// <summary>
		/// Gets or sets the selected start date of the date picker control.
		/// </summary>
		[Runtime.ClientName("value")]
		public System.DateTime Value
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

		private System.DateTime _today;
		/// <summary>
		/// Gets or sets a date.
		/// </summary>
		[Runtime.ClientName("today")]
		public System.DateTime Today
		{
			get
			{
				return this._today;
			}
			set
			{
				this._today = value;
				this.MarkDirty("Today");
			}
		}

		private string _label;
		/// <summary>
		/// Gets or sets the date picker label value.
		/// </summary>
		[Runtime.ClientName("label")]
		public string Label
		{
			get
			{
				return this._label;
			}
			set
			{
				this._label = value;
				this.MarkDirty("Label");
			}
		}

		private string _labelTextColor;
		/// <summary>
		/// Gets or sets the text color of the label.
		/// </summary>
		[Runtime.ClientName("labelTextColor")]
		public string LabelTextColor
		{
			get
			{
				return this._labelTextColor;
			}
			set
			{
				this._labelTextColor = value;
				this.MarkDirty("LabelTextColor");
			}
		}

		private string _labelFontFamily;
		/// <summary>
		/// Gets or sets the font-family of the label.
		/// </summary>
		[Runtime.ClientName("labelFontFamily"), Runtime.NativeProperty]
		public string LabelFontFamily
		{
			get
			{
				return this._labelFontFamily;
			}
			set
			{
				this._labelFontFamily = value;
				this.MarkDirty("LabelFontFamily");
			}
		}

		private double _labelFontSize;
		/// <summary>
		/// Gets or sets the font-size of the label.
		/// </summary>
		[Runtime.ClientName("labelFontSize"), Runtime.NativeProperty]
		public double LabelFontSize
		{
			get
			{
				return this._labelFontSize;
			}
			set
			{
				this._labelFontSize = value;
				this.MarkDirty("LabelFontSize");
			}
		}

		private string _labelFontStyle;
		/// <summary>
		/// Gets or sets the font-style of the label.
		/// </summary>
		[Runtime.ClientName("labelFontStyle"), Runtime.NativeProperty]
		public string LabelFontStyle
		{
			get
			{
				return this._labelFontStyle;
			}
			set
			{
				this._labelFontStyle = value;
				this.MarkDirty("LabelFontStyle");
			}
		}

		private string _labelFontWeight;
		/// <summary>
		/// Gets or sets the font-weight of the label.
		/// </summary>
		[Runtime.ClientName("labelFontWeight"), Runtime.NativeProperty]
		public string LabelFontWeight
		{
			get
			{
				return this._labelFontWeight;
			}
			set
			{
				this._labelFontWeight = value;
				this.MarkDirty("LabelFontWeight");
			}
		}

		private string _placeholder;
		/// <summary>
		/// Gets or sets the date picker placeholder value.
		/// </summary>
		[Runtime.ClientName("placeholder")]
		public string Placeholder
		{
			get
			{
				return this._placeholder;
			}
			set
			{
				this._placeholder = value;
				this.MarkDirty("Placeholder");
			}
		}

		private System.DateTime _minDate;
		/// <summary>
		/// Gets or sets the minimum allowed date.
		/// </summary>
		[Runtime.ClientName("minDate")]
		public System.DateTime MinDate
		{
			get
			{
				return this._minDate;
			}
			set
			{
				this._minDate = value;
				this.MarkDirty("MinDate");
			}
		}

		private System.DateTime _maxDate;
		/// <summary>
		/// Gets or sets the maximum allowed date.
		/// </summary>
		[Runtime.ClientName("maxDate")]
		public System.DateTime MaxDate
		{
			get
			{
				return this._maxDate;
			}
			set
			{
				this._maxDate = value;
				this.MarkDirty("MaxDate");
			}
		}

		private string _density;
		/// <summary>
		/// Gets or sets the control display density.
		/// </summary>
		[Runtime.ClientName("density")]
		public string Density
		{
			get
			{
				return this._density;
			}
			set
			{
				this._density = value;
				this.MarkDirty("Density");
			}
		}

		private string _baseTheme;
		/// <summary>
		/// Gets or sets the base theme of the control.
		/// </summary>
		[Runtime.ClientName("baseTheme")]
		public string BaseTheme
		{
			get
			{
				return this._baseTheme;
			}
			set
			{
				this._baseTheme = value;
				this.MarkDirty("BaseTheme");
			}
		}

		private string _textFontFamily;
		/// <summary>
		/// Gets or sets the font family of the text.
		/// </summary>
		[Runtime.ClientName("textFontFamily"), Runtime.NativeProperty]
		public string TextFontFamily
		{
			get
			{
				return this._textFontFamily;
			}
			set
			{
				this._textFontFamily = value;
				this.MarkDirty("TextFontFamily");
			}
		}

		private double _textFontSize;
		/// <summary>
		/// Gets or sets the font size of the text.
		/// </summary>
		[Runtime.ClientName("textFontSize"), Runtime.NativeProperty]
		public double TextFontSize
		{
			get
			{
				return this._textFontSize;
			}
			set
			{
				this._textFontSize = value;
				this.MarkDirty("TextFontSize");
			}
		}

		private string _textFontStyle;
		/// <summary>
		/// Gets or sets the font style of the text.
		/// </summary>
		[Runtime.ClientName("textFontStyle"), Runtime.NativeProperty]
		public string TextFontStyle
		{
			get
			{
				return this._textFontStyle;
			}
			set
			{
				this._textFontStyle = value;
				this.MarkDirty("TextFontStyle");
			}
		}

		private string _textFontWeight;
		/// <summary>
		/// Gets or sets the font weight of the text.
		/// </summary>
		[Runtime.ClientName("textFontWeight"), Runtime.NativeProperty]
		public string TextFontWeight
		{
			get
			{
				return this._textFontWeight;
			}
			set
			{
				this._textFontWeight = value;
				this.MarkDirty("TextFontWeight");
			}
		}

		private string _textColor;
		/// <summary>
		/// Gets or sets the color of the text.
		/// </summary>
		[Runtime.ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this._textColor = value;
				this.MarkDirty("TextColor");
			}
		}

		private string _iconColor;
		/// <summary>
		/// Gets or sets the color of the icons.
		/// </summary>
		[Runtime.ClientName("iconColor")]
		public string IconColor
		{
			get
			{
				return this._iconColor;
			}
			set
			{
				this._iconColor = value;
				this.MarkDirty("IconColor");
			}
		}

		private bool _showClearButton;
		/// <summary>
		/// Gets or sets whether to show the clear button.
		/// </summary>
		[Runtime.ClientName("showClearButton")]
		public bool ShowClearButton
		{
			get
			{
				return this._showClearButton;
			}
			set
			{
				this._showClearButton = value;
				this.MarkDirty("ShowClearButton");
			}
		}

		private bool _showTodayButton;
		/// <summary>
		/// Gets or sets whether to show the today button.
		/// </summary>
		[Runtime.ClientName("showTodayButton")]
		public bool ShowTodayButton
		{
			get
			{
				return this._showTodayButton;
			}
			set
			{
				this._showTodayButton = value;
				this.MarkDirty("ShowTodayButton");
			}
		}

		private bool _allowTextInput;
		/// <summary>
		/// Gets or sets if the user can manually input text.
		/// </summary>
		[Runtime.ClientName("allowTextInput")]
		public bool AllowTextInput
		{
			get
			{
				return this._allowTextInput;
			}
			set
			{
				this._allowTextInput = value;
				this.MarkDirty("AllowTextInput");
			}
		}

		private bool _openOnFocus;
		/// <summary>
		/// Gets or sets whether the dropdown should be opened when the input gets focused.
		/// </summary>
		[Runtime.ClientName("openOnFocus")]
		public bool OpenOnFocus
		{
			get
			{
				return this._openOnFocus;
			}
			set
			{
				this._openOnFocus = value;
				this.MarkDirty("OpenOnFocus");
			}
		}

		private string _firstDayOfWeek;
		/// <summary>
		/// Gets or sets the first day of week.
		/// </summary>
		[Runtime.ClientName("firstDayOfWeek")]
		public string FirstDayOfWeek
		{
			get
			{
				return this._firstDayOfWeek;
			}
			set
			{
				this._firstDayOfWeek = value;
				this.MarkDirty("FirstDayOfWeek");
			}
		}

		private string _firstWeekOfYear;
		/// <summary>
		/// Gets or sets the criteria for the first week of year.
		/// </summary>
		[Runtime.ClientName("firstWeekOfYear")]
		public string FirstWeekOfYear
		{
			get
			{
				return this._firstWeekOfYear;
			}
			set
			{
				this._firstWeekOfYear = value;
				this.MarkDirty("FirstWeekOfYear");
			}
		}

		private bool _showWeekNumbers;
		/// <summary>
		/// Gets or sets if the week numbers should be displayed.
		/// </summary>
		[Runtime.ClientName("showWeekNumbers")]
		public bool ShowWeekNumbers
		{
			get
			{
				return this._showWeekNumbers;
			}
			set
			{
				this._showWeekNumbers = value;
				this.MarkDirty("ShowWeekNumbers");
			}
		}

		private string _dateFormat;
		/// <summary>
		/// Gets or sets the date format to use for the input element text.
		/// </summary>
		[Runtime.ClientName("dateFormat")]
		public string DateFormat
		{
			get
			{
				return this._dateFormat;
			}
			set
			{
				this._dateFormat = value;
				this.MarkDirty("DateFormat");
			}
		}

		private string _formatString;
		/// <summary>
		/// Gets or sets the format options to use for the input element text.
		/// </summary>
		[Runtime.ClientName("formatString")]
		public string FormatString
		{
			get
			{
				return this._formatString;
			}
			set
			{
				this._formatString = value;
				this.MarkDirty("FormatString");
			}
		}

		private bool _isDisabled;
		/// <summary>
		/// Gets or sets if the control is disabled.
		/// </summary>
		[Runtime.ClientName("isDisabled")]
		public bool IsDisabled
		{
			get
			{
				return this._isDisabled;
			}
			set
			{
				this._isDisabled = value;
				this.MarkDirty("IsDisabled");
			}
		}

		private bool _isFixed;
		/// <summary>
		/// Gets or sets if the dropdown should be fixed or pushed by the window viewport.
		/// </summary>
		[Runtime.ClientName("isFixed")]
		public bool IsFixed
		{
			get
			{
				return this._isFixed;
			}
			set
			{
				this._isFixed = value;
				this.MarkDirty("IsFixed");
			}
		}

		private bool _openAsChild;
		/// <summary>
		/// Gets or sets if the dropdown should be opened as a child of the dropdown target.
		/// </summary>
		[Runtime.ClientName("openAsChild")]
		public bool OpenAsChild
		{
			get
			{
				return this._openAsChild;
			}
			set
			{
				this._openAsChild = value;
				this.MarkDirty("OpenAsChild");
			}
		}

		private bool _useTopLayer;
		/// <summary>
		/// Gets or sets if the popup should be promoted to the top layer.
		/// </summary>
		[Runtime.ClientName("useTopLayer")]
		public bool UseTopLayer
		{
			get
			{
				return this._useTopLayer;
			}
			set
			{
				this._useTopLayer = value;
				this.MarkDirty("UseTopLayer");
			}
		}

		private string _selectedValueChanged;
		/// <summary>
		/// Sets or gets the function to be invoked when the selected value changes.
		/// </summary>
		[Runtime.ClientName("selectedValueChangedRef"), Runtime.NativeProperty]
		public string SelectedValueChangedRef
		{
			get
			{
				return this._selectedValueChanged;
			}
			set
			{
				this._selectedValueChanged = value;
				this.MarkDirty("SelectedValueChangedRef");
			}
		}

		private string _gotFocus;
		/// <summary>
		/// Occurs when the date picker receives input focus.
		/// </summary>
		[Runtime.ClientName("gotFocusRef"), Runtime.NativeProperty]
		public string GotFocusRef
		{
			get
			{
				return this._gotFocus;
			}
			set
			{
				this._gotFocus = value;
				this.MarkDirty("GotFocusRef");
			}
		}

		private string _lostFocus;
		/// <summary>
		/// Occurs when the date picker loses input focus.
		/// </summary>
		[Runtime.ClientName("lostFocusRef"), Runtime.NativeProperty]
		public string LostFocusRef
		{
			get
			{
				return this._lostFocus;
			}
			set
			{
				this._lostFocus = value;
				this.MarkDirty("LostFocusRef");
			}
		}

		private string _keyDown;
		/// <summary>
		/// Occurs when a key is pressed down.
		/// </summary>
		[Runtime.ClientName("keyDownRef"), Runtime.NativeProperty]
		public string KeyDownRef
		{
			get
			{
				return this._keyDown;
			}
			set
			{
				this._keyDown = value;
				this.MarkDirty("KeyDownRef");
			}
		}

		private string _changing;
		/// <summary>
		/// Gets or sets the function to be invoked when the date picker input value changes.
		/// </summary>
		[Runtime.ClientName("changingRef"), Runtime.NativeProperty]
		public string ChangingRef
		{
			get
			{
				return this._changing;
			}
			set
			{
				this._changing = value;
				this.MarkDirty("ChangingRef");
			}
		}

		private string _ValueChange;
		/// <summary>
		/// Gets or sets the function to be invoked when the value is changed.
		/// </summary>
		[Runtime.ClientName("valueChangeRef"), Runtime.NativeProperty]
		public string ValueChangeRef
		{
			get
			{
				return this._ValueChange;
			}
			set
			{
				this._ValueChange = value;
				this.MarkDirty("ValueChangeRef");
			}
		}
	}

	public class DatePickerDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			SelectedValueChangedEventArgsDescriptionMetadata.Register(context);
			GotFocusEventArgsDescriptionMetadata.Register(context);
			LostFocusEventArgsDescriptionMetadata.Register(context);
			KeyEventArgsDescriptionMetadata.Register(context);
			InputChangeEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Value"] = "Date";
			metadata["Today"] = "Date";
			metadata["Label"] = "String";
			metadata["LabelTextColor"] = "Brush";
			metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
			metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
			metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
			metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
			metadata["Placeholder"] = "String";
			metadata["MinDate"] = "Date";
			metadata["MaxDate"] = "Date";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["TextFontFamily"] = "(w:TextFontFamily/FontFamilyTransform,xam:TextFontFamily,wf:TextFontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["TextFontSize"] = "(w:TextFontSize,xam:TextFontSize,wf:TextFontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["TextFontStyle"] = "(w:TextFontStyle/FontStyleTransform,xam:TextFontFamily/FontStyleTransform,wf:TextFontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["TextFontWeight"] = "(w:TextFontWeight/FontWeightTransform,xam:TextFontFamily/FontWeightTransform,wf:TextFontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["TextColor"] = "Brush";
			metadata["IconColor"] = "Brush";
			metadata["ShowClearButton"] = "Boolean";
			metadata["ShowTodayButton"] = "Boolean";
			metadata["AllowTextInput"] = "Boolean";
			metadata["OpenOnFocus"] = "Boolean";
			metadata["FirstDayOfWeek"] = "ExportedType:string:DayOfWeek";
			metadata["FirstDayOfWeek@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
			metadata["FirstWeekOfYear"] = "ExportedType:string:FirstWeek";
			metadata["FirstWeekOfYear@names"] = "FirstDay;FirstFullWeek;FirstFourDayWeek";
			metadata["ShowWeekNumbers"] = "Boolean";
			metadata["DateFormat"] = "ExportedType:string:DateFormats";
			metadata["DateFormat@names"] = "DateShort;DateLong";
			metadata["FormatString"] = "String";
			metadata["IsDisabled"] = "Boolean";
			metadata["IsFixed"] = "Boolean";
			metadata["OpenAsChild"] = "Boolean";
			metadata["UseTopLayer"] = "Boolean";
			metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";
			metadata["GotFocusRef"] = "EventRef::gotFocus";
			metadata["LostFocusRef"] = "EventRef::lostFocus";
			metadata["KeyDownRef"] = "EventRef::keyDown";
			metadata["ChangingRef"] = "EventRef::changing";
			metadata["ValueChangeRef"] = "EventRef::valueChange";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DatePicker", () =>
 {
	 return new DatePickerDescription();
 });
			context.Register("DatePicker", _metadata);
		}
	}
}
