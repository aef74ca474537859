/*
 * Defines a settable snapshot of a multi-column combo box's configuration as one flat class of
 * plain properties: strings for colours, themes, fonts and modes, doubles for sizes and opacities,
 * bools for visibility flags, string arrays for field lists, and strings for named handlers. Each
 * property pairs a private backing field with a setter that stores the value and then calls
 * MarkDirty, inherited from Description, with the property's own name. Many settings come in pairs
 * such as BorderColor and ActualBorderColor, but the two sides are independent fields and nothing
 * here copies one into the other. No setter validates, converts or compares its input, so callers
 * own the meaning and range of every value.
 */
using System;
using System.ComponentModel;
using Infragistics.Persistence;
using System.Windows;
using System.ComponentModel.Design.Serialization;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Editors;
using Infragistics.Shared;
using Infragistics.Collections;
using System.Windows.Controls.Primitives;
using Infragistics.Reflection;
using Infragistics.Utility;
using Infragistics.Utility.Diagnostics;
using Infragistics.XamlDesigner.Serialization;
using System.Xml.Serialization;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Subclass of Description whose whole state is the private fields below; a new instance holds
	/// only language defaults (false, 0.0 and null) until its setters run, and the Type property
	/// reports a fixed kind string.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class MultiColumnComboBoxDescription : Description
	{
		#region Public Properties
		
	/// <summary>
	/// Every setter in this class follows this shape: store first, then MarkDirty with a string
	/// literal equal to the property name. The literal is not derived from the property, so
	/// renaming a property means editing the literal and the ClientName text by hand. There is no
	/// equality check, so setting false on an instance that already holds false still calls
	/// MarkDirty.
	/// </summary>
	private bool _showClearButton;
	[System.Runtime.CompilerServices.ClientName("showClearButton")]
	public bool ShowClearButton { 
		get { return _showClearButton; }
		set {
			_showClearButton = value;
			MarkDirty("ShowClearButton");
		}
	}
	
	/// <summary>
	/// Stores the caller's array reference as given, with no copy. Writing Fields[0] = "Price" on
	/// the returned array changes what this instance holds without calling MarkDirty; only
	/// assigning a new array through the setter records the change. Null is stored as is.
	/// </summary>
	private string[] _fields;
	[System.Runtime.CompilerServices.ClientName("fields")]
	public string[] Fields { 
		get { return _fields; }
		set {
			_fields = value;
			MarkDirty("Fields");
		}
	}
	
	/// <summary>
	/// Colour kept as text and not parsed or checked here, so "red", an empty string and null are
	/// all stored unchanged; any interpretation happens wherever the value is read.
	/// </summary>
	private string _backgroundColor;
	[System.Runtime.CompilerServices.ClientName("backgroundColor")]
	public string BackgroundColor { 
		get { return _backgroundColor; }
		set {
			_backgroundColor = value;
			MarkDirty("BackgroundColor");
		}
	}
	
	/// <summary>
	/// Separate field from BackgroundColor: assigning BackgroundColor leaves this one untouched and
	/// vice versa, and each marks only its own name. The same holds for every Actual* property in
	/// this class.
	/// </summary>
	private string _actualBackgroundColor;
	[System.Runtime.CompilerServices.ClientName("actualBackgroundColor")]
	public string ActualBackgroundColor { 
		get { return _actualBackgroundColor; }
		set {
			_actualBackgroundColor = value;
			MarkDirty("ActualBackgroundColor");
		}
	}
	
	/// <summary>
	/// Theme held as free text; no set of allowed names is enforced by this class.
	/// </summary>
	private string _baseTheme;
	[System.Runtime.CompilerServices.ClientName("baseTheme")]
	public string BaseTheme { 
		get { return _baseTheme; }
		set {
			_baseTheme = value;
			MarkDirty("BaseTheme");
		}
	}
	
	private string _actualBaseTheme;
	[System.Runtime.CompilerServices.ClientName("actualBaseTheme")]
	public string ActualBaseTheme { 
		get { return _actualBaseTheme; }
		set {
			_actualBaseTheme = value;
			MarkDirty("ActualBaseTheme");
		}
	}
	
	/// <summary>
	/// Border colour and its Actual twin follow the same string pattern as BackgroundColor;
	/// assigning null clears the stored value rather than restoring any default.
	/// </summary>
	private string _borderColor;
	[System.Runtime.CompilerServices.ClientName("borderColor")]
	public string BorderColor { 
		get { return _borderColor; }
		set {
			_borderColor = value;
			MarkDirty("BorderColor");
		}
	}
	
	private string _actualBorderColor;
	[System.Runtime.CompilerServices.ClientName("actualBorderColor")]
	public string ActualBorderColor { 
		get { return _actualBorderColor; }
		set {
			_actualBorderColor = value;
			MarkDirty("ActualBorderColor");
		}
	}
	
	/// <summary>
	/// Double with no range check: a negative width, NaN or infinity is stored exactly as passed. A
	/// fresh instance reads 0.0 here until set.
	/// </summary>
	private double _borderWidth;
	[System.Runtime.CompilerServices.ClientName("borderWidth")]
	public double BorderWidth { 
		get { return _borderWidth; }
		set {
			_borderWidth = value;
			MarkDirty("BorderWidth");
		}
	}
	
	private double _actualBorderWidth;
	[System.Runtime.CompilerServices.ClientName("actualBorderWidth")]
	public double ActualBorderWidth { 
		get { return _actualBorderWidth; }
		set {
			_actualBorderWidth = value;
			MarkDirty("ActualBorderWidth");
		}
	}
	
	/// <summary>
	/// Flag defaults to false on a new instance, so headers read as hidden until a caller assigns
	/// true.
	/// </summary>
	private bool _columnHeadersVisible;
	[System.Runtime.CompilerServices.ClientName("columnHeadersVisible")]
	public bool ColumnHeadersVisible { 
		get { return _columnHeadersVisible; }
		set {
			_columnHeadersVisible = value;
			MarkDirty("ColumnHeadersVisible");
		}
	}
	
	/// <summary>
	/// The four padding sides are four independent fields. Setting ContentPaddingLeft to 4 marks
	/// only "ContentPaddingLeft"; Bottom, Right and Top keep whatever they held, which is 0.0 on a
	/// new instance.
	/// </summary>
	private double _contentPaddingBottom;
	[System.Runtime.CompilerServices.ClientName("contentPaddingBottom")]
	public double ContentPaddingBottom { 
		get { return _contentPaddingBottom; }
		set {
			_contentPaddingBottom = value;
			MarkDirty("ContentPaddingBottom");
		}
	}
	
	private double _contentPaddingLeft;
	[System.Runtime.CompilerServices.ClientName("contentPaddingLeft")]
	public double ContentPaddingLeft { 
		get { return _contentPaddingLeft; }
		set {
			_contentPaddingLeft = value;
			MarkDirty("ContentPaddingLeft");
		}
	}
	
	private double _contentPaddingRight;
	[System.Runtime.CompilerServices.ClientName("contentPaddingRight")]
	public double ContentPaddingRight { 
		get { return _contentPaddingRight; }
		set {
			_contentPaddingRight = value;
			MarkDirty("ContentPaddingRight");
		}
	}
	
	private double _contentPaddingTop;
	[System.Runtime.CompilerServices.ClientName("contentPaddingTop")]
	public double ContentPaddingTop { 
		get { return _contentPaddingTop; }
		set {
			_contentPaddingTop = value;
			MarkDirty("ContentPaddingTop");
		}
	}
	
	/// <summary>
	/// Actual padding values mirror the four-side layout of the plain padding properties but are
	/// stored separately and never derived from them here.
	/// </summary>
	private double _actualContentPaddingBottom;
	[System.Runtime.CompilerServices.ClientName("actualContentPaddingBottom")]
	public double ActualContentPaddingBottom { 
		get { return _actualContentPaddingBottom; }
		set {
			_actualContentPaddingBottom = value;
			MarkDirty("ActualContentPaddingBottom");
		}
	}
	
	private double _actualContentPaddingLeft;
	[System.Runtime.CompilerServices.ClientName("actualContentPaddingLeft")]
	public double ActualContentPaddingLeft { 
		get { return _actualContentPaddingLeft; }
		set {
			_actualContentPaddingLeft = value;
			MarkDirty("ActualContentPaddingLeft");
		}
	}
	
	private double _actualContentPaddingRight;
	[System.Runtime.CompilerServices.ClientName("actualContentPaddingRight")]
	public double ActualContentPaddingRight { 
		get { return _actualContentPaddingRight; }
		set {
			_actualContentPaddingRight = value;
			MarkDirty("ActualContentPaddingRight");
		}
	}
	
	private double _actualContentPaddingTop;
	[System.Runtime.CompilerServices.ClientName("actualContentPaddingTop")]
	public double ActualContentPaddingTop { 
		get { return _actualContentPaddingTop; }
		set {
			_actualContentPaddingTop = value;
			MarkDirty("ActualContentPaddingTop");
		}
	}
	
	/// <summary>
	/// Corner radii are declared in the order BottomRight, BottomLeft, TopLeft, TopRight; each
	/// corner is its own double with no shared or uniform radius property in this class.
	/// </summary>
	private double _cornerRadiusBottomRight;
	[System.Runtime.CompilerServices.ClientName("cornerRadiusBottomRight")]
	public double CornerRadiusBottomRight { 
		get { return _cornerRadiusBottomRight; }
		set {
			_cornerRadiusBottomRight = value;
			MarkDirty("CornerRadiusBottomRight");
		}
	}
	
	private double _cornerRadiusBottomLeft;
	[System.Runtime.CompilerServices.ClientName("cornerRadiusBottomLeft")]
	public double CornerRadiusBottomLeft { 
		get { return _cornerRadiusBottomLeft; }
		set {
			_cornerRadiusBottomLeft = value;
			MarkDirty("CornerRadiusBottomLeft");
		}
	}
	
	private double _cornerRadiusTopLeft;
	[System.Runtime.CompilerServices.ClientName("cornerRadiusTopLeft")]
	public double CornerRadiusTopLeft { 
		get { return _cornerRadiusTopLeft; }
		set {
			_cornerRadiusTopLeft = value;
			MarkDirty("CornerRadiusTopLeft");
		}
	}
	
	private double _cornerRadiusTopRight;
	[System.Runtime.CompilerServices.ClientName("cornerRadiusTopRight")]
	public double CornerRadiusTopRight { 
		get { return _cornerRadiusTopRight; }
		set {
			_cornerRadiusTopRight = value;
			MarkDirty("CornerRadiusTopRight");
		}
	}
	
	/// <summary>
	/// Actual corner radii repeat the same four-corner split; setting CornerRadiusTopLeft does not
	/// change ActualCornerRadiusTopLeft.
	/// </summary>
	private double _actualCornerRadiusBottomRight;
	[System.Runtime.CompilerServices.ClientName("actualCornerRadiusBottomRight")]
	public double ActualCornerRadiusBottomRight { 
		get { return _actualCornerRadiusBottomRight; }
		set {
			_actualCornerRadiusBottomRight = value;
			MarkDirty("ActualCornerRadiusBottomRight");
		}
	}
	
	private double _actualCornerRadiusBottomLeft;
	[System.Runtime.CompilerServices.ClientName("actualCornerRadiusBottomLeft")]
	public double ActualCornerRadiusBottomLeft { 
		get { return _actualCornerRadiusBottomLeft; }
		set {
			_actualCornerRadiusBottomLeft = value;
			MarkDirty("ActualCornerRadiusBottomLeft");
		}
	}
	
	private double _actualCornerRadiusTopLeft;
	[System.Runtime.CompilerServices.ClientName("actualCornerRadiusTopLeft")]
	public double ActualCornerRadiusTopLeft { 
		get { return _actualCornerRadiusTopLeft; }
		set {
			_actualCornerRadiusTopLeft = value;
			MarkDirty("ActualCornerRadiusTopLeft");
		}
	}
	
	private double _actualCornerRadiusTopRight;
	[System.Runtime.CompilerServices.ClientName("actualCornerRadiusTopRight")]
	public double ActualCornerRadiusTopRight { 
		get { return _actualCornerRadiusTopRight; }
		set {
			_actualCornerRadiusTopRight = value;
			MarkDirty("ActualCornerRadiusTopRight");
		}
	}
	
	/// <summary>
	/// Another string array held by reference like Fields: in-place edits to its elements bypass
	/// MarkDirty, and null or an empty array are both stored without complaint.
	/// </summary>
	private string[] _dataSourceDesiredProperties;
	[System.Runtime.CompilerServices.ClientName("dataSourceDesiredProperties")]
	public string[] DataSourceDesiredProperties { 
		get { return _dataSourceDesiredProperties; }
		set {
			_dataSourceDesiredProperties = value;
			MarkDirty("DataSourceDesiredProperties");
		}
	}
	
	/// <summary>
	/// Density is a string rather than an enum, so spelling is not checked at assignment.
	/// </summary>
	private string _density;
	[System.Runtime.CompilerServices.ClientName("density")]
	public string Density { 
		get { return _density; }
		set {
			_density = value;
			MarkDirty("Density");
		}
	}
	
	private string _actualDensity;
	[System.Runtime.CompilerServices.ClientName("actualDensity")]
	public string ActualDensity { 
		get { return _actualDensity; }
		set {
			_actualDensity = value;
			MarkDirty("ActualDensity");
		}
	}
	
	/// <summary>
	/// Visibility flag for the drop-down button, false on a new instance.
	/// </summary>
	private bool _dropDownButtonVisible;
	[System.Runtime.CompilerServices.ClientName("dropDownButtonVisible")]
	public bool DropDownButtonVisible { 
		get { return _dropDownButtonVisible; }
		set {
			_dropDownButtonVisible = value;
			MarkDirty("DropDownButtonVisible");
		}
	}
	
	private string _focusBorderColor;
	[System.Runtime.CompilerServices.ClientName("focusBorderColor")]
	public string FocusBorderColor { 
		get { return _focusBorderColor; }
		set {
			_focusBorderColor = value;
			MarkDirty("FocusBorderColor");
		}
	}
	
	private string _actualFocusBorderColor;
	[System.Runtime.CompilerServices.ClientName("actualFocusBorderColor")]
	public string ActualFocusBorderColor { 
		get { return _actualFocusBorderColor; }
		set {
			_actualFocusBorderColor = value;
			MarkDirty("ActualFocusBorderColor");
		}
	}
	
	/// <summary>
	/// Focus border width accepts any double, including values smaller or larger than BorderWidth;
	/// no relation between the two is kept here.
	/// </summary>
	private double _focusBorderWidth;
	[System.Runtime.CompilerServices.ClientName("focusBorderWidth")]
	public double FocusBorderWidth { 
		get { return _focusBorderWidth; }
		set {
			_focusBorderWidth = value;
			MarkDirty("FocusBorderWidth");
		}
	}
	
	private double _actualFocusBorderWidth;
	[System.Runtime.CompilerServices.ClientName("actualFocusBorderWidth")]
	public double ActualFocusBorderWidth { 
		get { return _actualFocusBorderWidth; }
		set {
			_actualFocusBorderWidth = value;
			MarkDirty("ActualFocusBorderWidth");
		}
	}
	
	private string _focusUnderlineColor;
	[System.Runtime.CompilerServices.ClientName("focusUnderlineColor")]
	public string FocusUnderlineColor { 
		get { return _focusUnderlineColor; }
		set {
			_focusUnderlineColor = value;
			MarkDirty("FocusUnderlineColor");
		}
	}
	
	private string _actualFocusUnderlineColor;
	[System.Runtime.CompilerServices.ClientName("actualFocusUnderlineColor")]
	public string ActualFocusUnderlineColor { 
		get { return _actualFocusUnderlineColor; }
		set {
			_actualFocusUnderlineColor = value;
			MarkDirty("ActualFocusUnderlineColor");
		}
	}
	
	/// <summary>
	/// Opacity is not clamped: assigning 1.5 or -0.2 stores exactly that number, so any limiting to
	/// a 0 to 1 range has to happen elsewhere.
	/// </summary>
	private double _focusUnderlineOpacity;
	[System.Runtime.CompilerServices.ClientName("focusUnderlineOpacity")]
	public double FocusUnderlineOpacity { 
		get { return _focusUnderlineOpacity; }
		set {
			_focusUnderlineOpacity = value;
			MarkDirty("FocusUnderlineOpacity");
		}
	}
	
	private double _actualFocusUnderlineOpacity;
	[System.Runtime.CompilerServices.ClientName("actualFocusUnderlineOpacity")]
	public double ActualFocusUnderlineOpacity { 
		get { return _actualFocusUnderlineOpacity; }
		set {
			_actualFocusUnderlineOpacity = value;
			MarkDirty("ActualFocusUnderlineOpacity");
		}
	}
	
	/// <summary>
	/// Ripple opacity for the focused underline, stored like the other opacities with no bounds.
	/// </summary>
	private double _focusUnderlineRippleOpacity;
	[System.Runtime.CompilerServices.ClientName("focusUnderlineRippleOpacity")]
	public double FocusUnderlineRippleOpacity { 
		get { return _focusUnderlineRippleOpacity; }
		set {
			_focusUnderlineRippleOpacity = value;
			MarkDirty("FocusUnderlineRippleOpacity");
		}
	}
	
	private double _actualFocusUnderlineRippleOpacity;
	[System.Runtime.CompilerServices.ClientName("actualFocusUnderlineRippleOpacity")]
	public double ActualFocusUnderlineRippleOpacity { 
		get { return _actualFocusUnderlineRippleOpacity; }
		set {
			_actualFocusUnderlineRippleOpacity = value;
			MarkDirty("ActualFocusUnderlineRippleOpacity");
		}
	}
	
	/// <summary>
	/// Hover underline colour and opacity follow the same string and double patterns as the focus
	/// underline settings above.
	/// </summary>
	private string _hoverUnderlineColor;
	[System.Runtime.CompilerServices.ClientName("hoverUnderlineColor")]
	public string HoverUnderlineColor { 
		get { return _hoverUnderlineColor; }
		set {
			_hoverUnderlineColor = value;
			MarkDirty("HoverUnderlineColor");
		}
	}
	
	private string _actualHoverUnderlineColor;
	[System.Runtime.CompilerServices.ClientName("actualHoverUnderlineColor")]
	public string ActualHoverUnderlineColor { 
		get { return _actualHoverUnderlineColor; }
		set {
			_actualHoverUnderlineColor = value;
			MarkDirty("ActualHoverUnderlineColor");
		}
	}
	
	private double _hoverUnderlineOpacity;
	[System.Runtime.CompilerServices.ClientName("hoverUnderlineOpacity")]
	public double HoverUnderlineOpacity { 
		get { return _hoverUnderlineOpacity; }
		set {
			_hoverUnderlineOpacity = value;
			MarkDirty("HoverUnderlineOpacity");
		}
	}
	
	private double _actualHoverUnderlineOpacity;
	[System.Runtime.CompilerServices.ClientName("actualHoverUnderlineOpacity")]
	public double ActualHoverUnderlineOpacity { 
		get { return _actualHoverUnderlineOpacity; }
		set {
			_actualHoverUnderlineOpacity = value;
			MarkDirty("ActualHoverUnderlineOpacity");
		}
	}
	
	/// <summary>
	/// Hover underline width is independent of UnderlineWidth; setting one marks only its own name.
	/// </summary>
	private double _hoverUnderlineWidth;
	[System.Runtime.CompilerServices.ClientName("hoverUnderlineWidth")]
	public double HoverUnderlineWidth { 
		get { return _hoverUnderlineWidth; }
		set {
			_hoverUnderlineWidth = value;
			MarkDirty("HoverUnderlineWidth");
		}
	}
	
	private double _actualHoverUnderlineWidth;
	[System.Runtime.CompilerServices.ClientName("actualHoverUnderlineWidth")]
	public double ActualHoverUnderlineWidth { 
		get { return _actualHoverUnderlineWidth; }
		set {
			_actualHoverUnderlineWidth = value;
			MarkDirty("ActualHoverUnderlineWidth");
		}
	}
	
	/// <summary>
	/// Holds a string reference name, not a data object, so this class never touches the data
	/// behind it.
	/// </summary>
	private string _dataSourceRef;
	[System.Runtime.CompilerServices.ClientName("dataSourceRef")]
	public string DataSourceRef { 
		get { return _dataSourceRef; }
		set {
			_dataSourceRef = value;
			MarkDirty("DataSourceRef");
		}
	}
	
	/// <summary>
	/// Label text; empty string and null are stored as distinct values.
	/// </summary>
	private string _label;
	[System.Runtime.CompilerServices.ClientName("label")]
	public string Label { 
		get { return _label; }
		set {
			_label = value;
			MarkDirty("Label");
		}
	}
	
	private string _labelTextColor;
	[System.Runtime.CompilerServices.ClientName("labelTextColor")]
	public string LabelTextColor { 
		get { return _labelTextColor; }
		set {
			_labelTextColor = value;
			MarkDirty("LabelTextColor");
		}
	}
	
	private string _actualLabelTextColor;
	[System.Runtime.CompilerServices.ClientName("actualLabelTextColor")]
	public string ActualLabelTextColor { 
		get { return _actualLabelTextColor; }
		set {
			_actualLabelTextColor = value;
			MarkDirty("ActualLabelTextColor");
		}
	}
	
	/// <summary>
	/// The four label font properties carry NativeProperty alongside ClientName, as do the main
	/// font properties and the handler-reference properties; a new property of the same kind would
	/// need the same pair of attributes to match them.
	/// </summary>
	private string _labelFontFamily;
	[System.Runtime.CompilerServices.ClientName("labelFontFamily")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string LabelFontFamily { 
		get { return _labelFontFamily; }
		set {
			_labelFontFamily = value;
			MarkDirty("LabelFontFamily");
		}
	}
	
	/// <summary>
	/// Font size as a double, 0.0 on a new instance, with no check that it is positive.
	/// </summary>
	private double _labelFontSize;
	[System.Runtime.CompilerServices.ClientName("labelFontSize")]
	[System.Runtime.CompilerServices.NativeProperty]
	public double LabelFontSize { 
		get { return _labelFontSize; }
		set {
			_labelFontSize = value;
			MarkDirty("LabelFontSize");
		}
	}
	
	/// <summary>
	/// Style and weight are kept as text, so values such as "italic" or "bold" are not validated
	/// when assigned.
	/// </summary>
	private string _labelFontStyle;
	[System.Runtime.CompilerServices.ClientName("labelFontStyle")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string LabelFontStyle { 
		get { return _labelFontStyle; }
		set {
			_labelFontStyle = value;
			MarkDirty("LabelFontStyle");
		}
	}
	
	private string _labelFontWeight;
	[System.Runtime.CompilerServices.ClientName("labelFontWeight")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string LabelFontWeight { 
		get { return _labelFontWeight; }
		set {
			_labelFontWeight = value;
			MarkDirty("LabelFontWeight");
		}
	}
	
	/// <summary>
	/// Only the Actual form of label visibility is declared in this class; there is no plain
	/// LabelVisible property beside it.
	/// </summary>
	private bool _actualLabelVisible;
	[System.Runtime.CompilerServices.ClientName("actualLabelVisible")]
	public bool ActualLabelVisible { 
		get { return _actualLabelVisible; }
		set {
			_actualLabelVisible = value;
			MarkDirty("ActualLabelVisible");
		}
	}
	
	/// <summary>
	/// Text for the no-matches state, paired with its own Actual field like the colour settings.
	/// </summary>
	private string _noMatchesFoundLabel;
	[System.Runtime.CompilerServices.ClientName("noMatchesFoundLabel")]
	public string NoMatchesFoundLabel { 
		get { return _noMatchesFoundLabel; }
		set {
			_noMatchesFoundLabel = value;
			MarkDirty("NoMatchesFoundLabel");
		}
	}
	
	private string _actualNoMatchesFoundLabel;
	[System.Runtime.CompilerServices.ClientName("actualNoMatchesFoundLabel")]
	public string ActualNoMatchesFoundLabel { 
		get { return _actualNoMatchesFoundLabel; }
		set {
			_actualNoMatchesFoundLabel = value;
			MarkDirty("ActualNoMatchesFoundLabel");
		}
	}
	
	/// <summary>
	/// The no-matches label has its own background and text colours, separate from BackgroundColor
	/// and TextColor, each with an Actual twin.
	/// </summary>
	private string _noMatchesFoundLabelBackgroundColor;
	[System.Runtime.CompilerServices.ClientName("noMatchesFoundLabelBackgroundColor")]
	public string NoMatchesFoundLabelBackgroundColor { 
		get { return _noMatchesFoundLabelBackgroundColor; }
		set {
			_noMatchesFoundLabelBackgroundColor = value;
			MarkDirty("NoMatchesFoundLabelBackgroundColor");
		}
	}
	
	private string _actualNoMatchesFoundLabelBackgroundColor;
	[System.Runtime.CompilerServices.ClientName("actualNoMatchesFoundLabelBackgroundColor")]
	public string ActualNoMatchesFoundLabelBackgroundColor { 
		get { return _actualNoMatchesFoundLabelBackgroundColor; }
		set {
			_actualNoMatchesFoundLabelBackgroundColor = value;
			MarkDirty("ActualNoMatchesFoundLabelBackgroundColor");
		}
	}
	
	private string _noMatchesFoundLabelTextColor;
	[System.Runtime.CompilerServices.ClientName("noMatchesFoundLabelTextColor")]
	public string NoMatchesFoundLabelTextColor { 
		get { return _noMatchesFoundLabelTextColor; }
		set {
			_noMatchesFoundLabelTextColor = value;
			MarkDirty("NoMatchesFoundLabelTextColor");
		}
	}
	
	private string _actualNoMatchesFoundLabelTextColor;
	[System.Runtime.CompilerServices.ClientName("actualNoMatchesFoundLabelTextColor")]
	public string ActualNoMatchesFoundLabelTextColor { 
		get { return _actualNoMatchesFoundLabelTextColor; }
		set {
			_actualNoMatchesFoundLabelTextColor = value;
			MarkDirty("ActualNoMatchesFoundLabelTextColor");
		}
	}
	
	/// <summary>
	/// No-matches font settings repeat the four-part family, size, style and weight split of the
	/// label font group, with the same attributes.
	/// </summary>
	private string _noMatchesFoundLabelFontFamily;
	[System.Runtime.CompilerServices.ClientName("noMatchesFoundLabelFontFamily")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string NoMatchesFoundLabelFontFamily { 
		get { return _noMatchesFoundLabelFontFamily; }
		set {
			_noMatchesFoundLabelFontFamily = value;
			MarkDirty("NoMatchesFoundLabelFontFamily");
		}
	}
	
	private double _noMatchesFoundLabelFontSize;
	[System.Runtime.CompilerServices.ClientName("noMatchesFoundLabelFontSize")]
	[System.Runtime.CompilerServices.NativeProperty]
	public double NoMatchesFoundLabelFontSize { 
		get { return _noMatchesFoundLabelFontSize; }
		set {
			_noMatchesFoundLabelFontSize = value;
			MarkDirty("NoMatchesFoundLabelFontSize");
		}
	}
	
	private string _noMatchesFoundLabelFontStyle;
	[System.Runtime.CompilerServices.ClientName("noMatchesFoundLabelFontStyle")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string NoMatchesFoundLabelFontStyle { 
		get { return _noMatchesFoundLabelFontStyle; }
		set {
			_noMatchesFoundLabelFontStyle = value;
			MarkDirty("NoMatchesFoundLabelFontStyle");
		}
	}
	
	private string _noMatchesFoundLabelFontWeight;
	[System.Runtime.CompilerServices.ClientName("noMatchesFoundLabelFontWeight")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string NoMatchesFoundLabelFontWeight { 
		get { return _noMatchesFoundLabelFontWeight; }
		set {
			_noMatchesFoundLabelFontWeight = value;
			MarkDirty("NoMatchesFoundLabelFontWeight");
		}
	}
	
	/// <summary>
	/// Placeholder text has no Actual twin in this class.
	/// </summary>
	private string _placeholder;
	[System.Runtime.CompilerServices.ClientName("placeholder")]
	public string Placeholder { 
		get { return _placeholder; }
		set {
			_placeholder = value;
			MarkDirty("Placeholder");
		}
	}
	
	/// <summary>
	/// Flag for row separators, false until set.
	/// </summary>
	private bool _rowSeparatorsVisible;
	[System.Runtime.CompilerServices.ClientName("rowSeparatorsVisible")]
	public bool RowSeparatorsVisible { 
		get { return _rowSeparatorsVisible; }
		set {
			_rowSeparatorsVisible = value;
			MarkDirty("RowSeparatorsVisible");
		}
	}
	
	/// <summary>
	/// Main text colour and its Actual twin; setting TextColor does not affect LabelTextColor or
	/// NoMatchesFoundLabelTextColor.
	/// </summary>
	private string _textColor;
	[System.Runtime.CompilerServices.ClientName("textColor")]
	public string TextColor { 
		get { return _textColor; }
		set {
			_textColor = value;
			MarkDirty("TextColor");
		}
	}
	
	private string _actualTextColor;
	[System.Runtime.CompilerServices.ClientName("actualTextColor")]
	public string ActualTextColor { 
		get { return _actualTextColor; }
		set {
			_actualTextColor = value;
			MarkDirty("ActualTextColor");
		}
	}
	
	/// <summary>
	/// Main font group for the control text, independent of the label and no-matches font groups;
	/// setting FontSize to 14 leaves LabelFontSize at whatever it held.
	/// </summary>
	private string _fontFamily;
	[System.Runtime.CompilerServices.ClientName("fontFamily")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string FontFamily { 
		get { return _fontFamily; }
		set {
			_fontFamily = value;
			MarkDirty("FontFamily");
		}
	}
	
	private double _fontSize;
	[System.Runtime.CompilerServices.ClientName("fontSize")]
	[System.Runtime.CompilerServices.NativeProperty]
	public double FontSize { 
		get { return _fontSize; }
		set {
			_fontSize = value;
			MarkDirty("FontSize");
		}
	}
	
	private string _fontStyle;
	[System.Runtime.CompilerServices.ClientName("fontStyle")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string FontStyle { 
		get { return _fontStyle; }
		set {
			_fontStyle = value;
			MarkDirty("FontStyle");
		}
	}
	
	private string _fontWeight;
	[System.Runtime.CompilerServices.ClientName("fontWeight")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string FontWeight { 
		get { return _fontWeight; }
		set {
			_fontWeight = value;
			MarkDirty("FontWeight");
		}
	}
	
	/// <summary>
	/// Underline colour settings; the plain, hover and focus underline colours are three unrelated
	/// fields.
	/// </summary>
	private string _underlineColor;
	[System.Runtime.CompilerServices.ClientName("underlineColor")]
	public string UnderlineColor { 
		get { return _underlineColor; }
		set {
			_underlineColor = value;
			MarkDirty("UnderlineColor");
		}
	}
	
	private string _actualUnderlineColor;
	[System.Runtime.CompilerServices.ClientName("actualUnderlineColor")]
	public string ActualUnderlineColor { 
		get { return _actualUnderlineColor; }
		set {
			_actualUnderlineColor = value;
			MarkDirty("ActualUnderlineColor");
		}
	}
	
	/// <summary>
	/// Underline opacity, like the other opacities, is stored without clamping.
	/// </summary>
	private double _underlineOpacity;
	[System.Runtime.CompilerServices.ClientName("underlineOpacity")]
	public double UnderlineOpacity { 
		get { return _underlineOpacity; }
		set {
			_underlineOpacity = value;
			MarkDirty("UnderlineOpacity");
		}
	}
	
	private double _actualUnderlineOpacity;
	[System.Runtime.CompilerServices.ClientName("actualUnderlineOpacity")]
	public double ActualUnderlineOpacity { 
		get { return _actualUnderlineOpacity; }
		set {
			_actualUnderlineOpacity = value;
			MarkDirty("ActualUnderlineOpacity");
		}
	}
	
	/// <summary>
	/// Ripple colour has no hover or focus counterpart in this class; only opacity exists for the
	/// focus ripple.
	/// </summary>
	private string _underlineRippleColor;
	[System.Runtime.CompilerServices.ClientName("underlineRippleColor")]
	public string UnderlineRippleColor { 
		get { return _underlineRippleColor; }
		set {
			_underlineRippleColor = value;
			MarkDirty("UnderlineRippleColor");
		}
	}
	
	private string _actualUnderlineRippleColor;
	[System.Runtime.CompilerServices.ClientName("actualUnderlineRippleColor")]
	public string ActualUnderlineRippleColor { 
		get { return _actualUnderlineRippleColor; }
		set {
			_actualUnderlineRippleColor = value;
			MarkDirty("ActualUnderlineRippleColor");
		}
	}
	
	private double _underlineRippleOpacity;
	[System.Runtime.CompilerServices.ClientName("underlineRippleOpacity")]
	public double UnderlineRippleOpacity { 
		get { return _underlineRippleOpacity; }
		set {
			_underlineRippleOpacity = value;
			MarkDirty("UnderlineRippleOpacity");
		}
	}
	
	private double _actualUnderlineRippleOpacity;
	[System.Runtime.CompilerServices.ClientName("actualUnderlineRippleOpacity")]
	public double ActualUnderlineRippleOpacity { 
		get { return _actualUnderlineRippleOpacity; }
		set {
			_actualUnderlineRippleOpacity = value;
			MarkDirty("ActualUnderlineRippleOpacity");
		}
	}
	
	/// <summary>
	/// Ripple width and its Actual twin are doubles with no minimum enforced.
	/// </summary>
	private double _underlineRippleWidth;
	[System.Runtime.CompilerServices.ClientName("underlineRippleWidth")]
	public double UnderlineRippleWidth { 
		get { return _underlineRippleWidth; }
		set {
			_underlineRippleWidth = value;
			MarkDirty("UnderlineRippleWidth");
		}
	}
	
	private double _actualUnderlineRippleWidth;
	[System.Runtime.CompilerServices.ClientName("actualUnderlineRippleWidth")]
	public double ActualUnderlineRippleWidth { 
		get { return _actualUnderlineRippleWidth; }
		set {
			_actualUnderlineRippleWidth = value;
			MarkDirty("ActualUnderlineRippleWidth");
		}
	}
	
	/// <summary>
	/// Base underline width; HoverUnderlineWidth and the ripple widths are stored separately and
	/// not computed from it.
	/// </summary>
	private double _underlineWidth;
	[System.Runtime.CompilerServices.ClientName("underlineWidth")]
	public double UnderlineWidth { 
		get { return _underlineWidth; }
		set {
			_underlineWidth = value;
			MarkDirty("UnderlineWidth");
		}
	}
	
	private double _actualUnderlineWidth;
	[System.Runtime.CompilerServices.ClientName("actualUnderlineWidth")]
	public double ActualUnderlineWidth { 
		get { return _actualUnderlineWidth; }
		set {
			_actualUnderlineWidth = value;
			MarkDirty("ActualUnderlineWidth");
		}
	}
	
	/// <summary>
	/// Filtering flag, false on a new instance.
	/// </summary>
	private bool _allowFilter;
	[System.Runtime.CompilerServices.ClientName("allowFilter")]
	public bool AllowFilter { 
		get { return _allowFilter; }
		set {
			_allowFilter = value;
			MarkDirty("AllowFilter");
		}
	}
	
	/// <summary>
	/// Sort mode is a string, so its allowed values are not enforced by this class.
	/// </summary>
	private string _sortMode;
	[System.Runtime.CompilerServices.ClientName("sortMode")]
	public string SortMode { 
		get { return _sortMode; }
		set {
			_sortMode = value;
			MarkDirty("SortMode");
		}
	}
	
	/// <summary>
	/// TextField is a single string, while ValueField below is a string array; the two properties
	/// differ in shape and must not be swapped.
	/// </summary>
	private string _textField;
	[System.Runtime.CompilerServices.ClientName("textField")]
	public string TextField { 
		get { return _textField; }
		set {
			_textField = value;
			MarkDirty("TextField");
		}
	}
	
	/// <summary>
	/// Text is stored independently of TextField and of Value; assigning one does not update the
	/// others.
	/// </summary>
	private string _text;
	[System.Runtime.CompilerServices.ClientName("text")]
	public string Text { 
		get { return _text; }
		set {
			_text = value;
			MarkDirty("Text");
		}
	}
	
	/// <summary>
	/// Array of names held by reference, so the same in-place edit rule as Fields applies;
	/// ActualValueField is a separate array and is not filled from this one.
	/// </summary>
	private string[] _valueField;
	[System.Runtime.CompilerServices.ClientName("valueField")]
	public string[] ValueField { 
		get { return _valueField; }
		set {
			_valueField = value;
			MarkDirty("ValueField");
		}
	}
	
	private string[] _actualValueField;
	[System.Runtime.CompilerServices.ClientName("actualValueField")]
	public string[] ActualValueField { 
		get { return _actualValueField; }
		set {
			_actualValueField = value;
			MarkDirty("ActualValueField");
		}
	}
	
	/// <summary>
	/// Typed as object, so any value fits; assigning an int such as 5 stores it boxed, and reading
	/// it back needs a cast. Null is allowed.
	/// </summary>
	private object _value;
	[System.Runtime.CompilerServices.ClientName("value")]
	public object Value { 
		get { return _value; }
		set {
			_value = value;
			MarkDirty("Value");
		}
	}
	
	/// <summary>
	/// Three independent bool settings, each false on a new instance and each marked under its own
	/// name.
	/// </summary>
	private bool _isFixed;
	[System.Runtime.CompilerServices.ClientName("isFixed")]
	public bool IsFixed { 
		get { return _isFixed; }
		set {
			_isFixed = value;
			MarkDirty("IsFixed");
		}
	}
	
	private bool _openAsChild;
	[System.Runtime.CompilerServices.ClientName("openAsChild")]
	public bool OpenAsChild { 
		get { return _openAsChild; }
		set {
			_openAsChild = value;
			MarkDirty("OpenAsChild");
		}
	}
	
	private bool _useTopLayer;
	[System.Runtime.CompilerServices.ClientName("useTopLayer")]
	public bool UseTopLayer { 
		get { return _useTopLayer; }
		set {
			_useTopLayer = value;
			MarkDirty("UseTopLayer");
		}
	}

	/// <summary>
	/// Handler references are strings. The backing field drops the Ref suffix, but the ClientName
	/// and the MarkDirty literal both keep it, so the dirty name follows the property name
	/// "GotFocusRef", not the field name.
	/// </summary>
	private string _gotFocus;
	[System.Runtime.CompilerServices.ClientName("gotFocusRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string GotFocusRef { 
		get { return _gotFocus; }
		set {
			_gotFocus = value;
			MarkDirty("GotFocusRef");
		}
	}
	/// <summary>
	/// Same pattern as GotFocusRef: field _lostFocus, dirty name "LostFocusRef".
	/// </summary>
	private string _lostFocus;
	[System.Runtime.CompilerServices.ClientName("lostFocusRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string LostFocusRef { 
		get { return _lostFocus; }
		set {
			_lostFocus = value;
			MarkDirty("LostFocusRef");
		}
	}
	/// <summary>
	/// Text-value and selected-value change handlers are separate references; setting one leaves
	/// the other unchanged.
	/// </summary>
	private string _textValueChanged;
	[System.Runtime.CompilerServices.ClientName("textValueChangedRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string TextValueChangedRef { 
		get { return _textValueChanged; }
		set {
			_textValueChanged = value;
			MarkDirty("TextValueChangedRef");
		}
	}
	private string _selectedValueChanged;
	[System.Runtime.CompilerServices.ClientName("selectedValueChangedRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string SelectedValueChangedRef { 
		get { return _selectedValueChanged; }
		set {
			_selectedValueChanged = value;
			MarkDirty("SelectedValueChangedRef");
		}
	}
	/// <summary>
	/// Key-down handler reference, stored as text with no check that it is non-empty.
	/// </summary>
	private string _keyDown;
	[System.Runtime.CompilerServices.ClientName("keyDownRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string KeyDownRef { 
		get { return _keyDown; }
		set {
			_keyDown = value;
			MarkDirty("KeyDownRef");
		}
	}
	/// <summary>
	/// ChangeRef and ChangingRef are distinct properties with distinct fields and dirty names;
	/// assigning one does not set the other.
	/// </summary>
	private string _change;
	[System.Runtime.CompilerServices.ClientName("changeRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string ChangeRef { 
		get { return _change; }
		set {
			_change = value;
			MarkDirty("ChangeRef");
		}
	}
	private string _changing;
	[System.Runtime.CompilerServices.ClientName("changingRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string ChangingRef { 
		get { return _changing; }
		set {
			_changing = value;
			MarkDirty("ChangingRef");
		}
	}
	/// <summary>
	/// Backing fields _TextChange and _ValueChange start with a capital letter, unlike the others,
	/// but the dirty names still match the property names "TextChangeRef" and "ValueChangeRef".
	/// </summary>
	private string _TextChange;
	[System.Runtime.CompilerServices.ClientName("textChangeRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string TextChangeRef { 
		get { return _TextChange; }
		set {
			_TextChange = value;
			MarkDirty("TextChangeRef");
		}
	}
	private string _ValueChange;
	[System.Runtime.CompilerServices.ClientName("valueChangeRef")]
	[System.Runtime.CompilerServices.NativeProperty]
	public string ValueChangeRef { 
		get { return _ValueChange; }
		set {
			_ValueChange = value;
			MarkDirty("ValueChangeRef");
		}
	}
	/// <summary>
	/// Unlike every other property here, DefaultColumnWidth carries no ClientName attribute; its
	/// setter still calls MarkDirty with "DefaultColumnWidth". It reads 0.0 on a new instance.
	/// </summary>
	private double _defaultColumnWidth;
	   public double DefaultColumnWidth { 
		get { return _defaultColumnWidth; }
		set {
			_defaultColumnWidth = value;
			MarkDirty("DefaultColumnWidth");
		}
	}
		
		#endregion // Public Properties
		/// <summary>
		/// Read-only and not dirty-tracked: it has no backing field or setter and always returns
		/// the same literal. Because it is virtual, a derived description can override it to report
		/// a different kind string.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "MultiColumnComboBox";
			}
		}
        /// <summary>
        /// Only calls the base constructor and sets no field, so every setting begins at its
        /// language default until assigned through a setter.
        /// </summary>
        public MultiColumnComboBoxDescription() : base()
        {
        }
	}

}
