using Infragistics.Controls;
using Infragistics;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Editors;
using System.ComponentModel.Design;
using Infragistics.Controls.Primitives;
using System.Collections.Generic;
using Infragistics.Controls.LayoutManagers;
using System.Linq;

using System;
using System.ComponentModel;
namespace Infragistics.Controls.Description {
public class ToolCommandArgumentDescriptionMetadata {

    static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(global::Infragistics.Controls.TypeDescriptionContext context)  {
        if (_metadata == null) {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        
        if (context.HasMetadata(_metadata)) {
            return;
        }
        context.MarkSeen(_metadata);
    }
    internal static void FillMetadata(Dictionary<string, string> metadata) {
        metadata["__marshalByValue"] = "Boolean";
        metadata["ArgumentName"] = "String";
        metadata["Value"] = "Unknown";
    }
    public static void Register(global::Infragistics.Controls.TypeDescriptionContext context) {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("ToolCommandArgument", delegate() { return new ToolCommandArgumentDescription(); });
        context.Register("ToolCommandArgument", _metadata);
    }
}

}
namespace Infragistics.Controls.Description {
[global::System.Runtime.CompilerServices.DontHideAttribute]
[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
public class ToolCommandEventArgsDescription : Infragistics.Controls.Description.Description {

public virtual string Type { get { return "ToolCommandEventArgs"; } }
public ToolCommandEventArgsDescription() : base() { }

private ToolCommandDescription _command;
/// <summary>
/// Returns the command that was handled.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("command")]
public ToolCommandDescription Command {
    get{ return _command; }
    set { _command = value; MarkDirty("Command"); }
}

}

}
namespace Infragistics.Controls.Description {
public class ToolCommandEventArgsDescriptionMetadata {

    static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(global::Infragistics.Controls.TypeDescriptionContext context)  {
        if (_metadata == null) {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        
        if (context.HasMetadata(_metadata)) {
            return;
        }
        context.MarkSeen(_metadata);
        ToolCommandDescriptionMetadata.Register(context);
    }
    internal static void FillMetadata(Dictionary<string, string> metadata) {
        metadata["Command"] = "ExportedType:ToolCommand";
    }
    public static void Register(global::Infragistics.Controls.TypeDescriptionContext context) {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("ToolCommandEventArgs", delegate() { return new ToolCommandEventArgsDescription(); });
        context.Register("ToolCommandEventArgs", _metadata);
    }
}

}
namespace Infragistics.Controls.Description {
[global::System.Runtime.CompilerServices.DontHideAttribute]
[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
public class ToolPanelDescription : Infragistics.Controls.Description.Description {

public virtual string Type { get { return "ToolPanel"; } }
public ToolPanelDescription() : base() { }

private ToolActionDescription[] _actions;
/// <summary>
/// Returns or sets the actions to show in the panel.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actions")]
public ToolActionDescription[] Actions {
    get{ return _actions; }
    set { _actions = value; MarkDirty("Actions"); }
}

private bool _showOnHover;
/// <summary>
/// Returns or sets whether the panel appears when the mouse is hovering over its target element.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("showOnHover")]
public bool ShowOnHover {
    get{ return _showOnHover; }
    set { _showOnHover = value; MarkDirty("ShowOnHover"); }
}

private string _cellFontFamily;
/// <summary>
/// Sets the font family to use for tool in the cell.
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("cellFontFamily")]
public string CellFontFamily {
    get{ return _cellFontFamily; }
    set { _cellFontFamily = value; MarkDirty("CellFontFamily"); }
}

private double _cellFontSize;
/// <summary>
/// Sets the font size to use for tool in the cell.
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("cellFontSize")]
public double CellFontSize {
    get{ return _cellFontSize; }
    set { _cellFontSize = value; MarkDirty("CellFontSize"); }
}

private string _cellFontStyle;
/// <summary>
/// Sets the font style to use for tool in the cell.
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("cellFontStyle")]
public string CellFontStyle {
    get{ return _cellFontStyle; }
    set { _cellFontStyle = value; MarkDirty("CellFontStyle"); }
}

private string _cellFontWeight;
/// <summary>
/// Sets the font weight to use for tool in the cell.
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("cellFontWeight")]
public string CellFontWeight {
    get{ return _cellFontWeight; }
    set { _cellFontWeight = value; MarkDirty("CellFontWeight"); }
}

private string _baseTheme;
/// <summary>
/// Returns or sets the base theme of the component.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("baseTheme")]
public string BaseTheme {
    get{ return _baseTheme; }
    set { _baseTheme = value; MarkDirty("BaseTheme"); }
}

private string _backgroundColor;
/// <summary>
/// Returns or sets the control's background color.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("backgroundColor")]
public string BackgroundColor {
    get{ return _backgroundColor; }
    set { _backgroundColor = value; MarkDirty("BackgroundColor"); }
}

private string _actualBackgroundColor;
/// <summary>
/// Returns the actual background color.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualBackgroundColor")]
public string ActualBackgroundColor {
    get{ return _actualBackgroundColor; }
    set { _actualBackgroundColor = value; MarkDirty("ActualBackgroundColor"); }
}

private string _submenuBackgroundColor;
/// <summary>
/// Returns the submenu background color.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("submenuBackgroundColor")]
public string SubmenuBackgroundColor {
    get{ return _submenuBackgroundColor; }
    set { _submenuBackgroundColor = value; MarkDirty("SubmenuBackgroundColor"); }
}

private string _actualSubmenuBackgroundColor;
/// <summary>
/// Returns the actual submenu background color.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSubmenuBackgroundColor")]
public string ActualSubmenuBackgroundColor {
    get{ return _actualSubmenuBackgroundColor; }
    set { _actualSubmenuBackgroundColor = value; MarkDirty("ActualSubmenuBackgroundColor"); }
}

private string _groupHeaderBackgroundColor;
/// <summary>
/// Returns the background color for the header of action groups.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("groupHeaderBackgroundColor")]
public string GroupHeaderBackgroundColor {
    get{ return _groupHeaderBackgroundColor; }
    set { _groupHeaderBackgroundColor = value; MarkDirty("GroupHeaderBackgroundColor"); }
}

private string _actualGroupHeaderBackgroundColor;
/// <summary>
/// Returns the actual background color for the header of action groups.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualGroupHeaderBackgroundColor")]
public string ActualGroupHeaderBackgroundColor {
    get{ return _actualGroupHeaderBackgroundColor; }
    set { _actualGroupHeaderBackgroundColor = value; MarkDirty("ActualGroupHeaderBackgroundColor"); }
}

private string _separatorBackgroundColor;
/// <summary>
/// Returns the background color of separator bars.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorBackgroundColor")]
public string SeparatorBackgroundColor {
    get{ return _separatorBackgroundColor; }
    set { _separatorBackgroundColor = value; MarkDirty("SeparatorBackgroundColor"); }
}

private string _actualSeparatorBackgroundColor;
/// <summary>
/// Returns the actual background color of separator bars.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorBackgroundColor")]
public string ActualSeparatorBackgroundColor {
    get{ return _actualSeparatorBackgroundColor; }
    set { _actualSeparatorBackgroundColor = value; MarkDirty("ActualSeparatorBackgroundColor"); }
}

private string _groupHeaderSeparatorBackgroundColor;
/// <summary>
/// Returns the background color of separator bars that separate action headers from submenu actions.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("groupHeaderSeparatorBackgroundColor")]
public string GroupHeaderSeparatorBackgroundColor {
    get{ return _groupHeaderSeparatorBackgroundColor; }
    set { _groupHeaderSeparatorBackgroundColor = value; MarkDirty("GroupHeaderSeparatorBackgroundColor"); }
}

private string _actualGroupHeaderSeparatorBackgroundColor;
/// <summary>
/// Returns the actual background color of separator bars that separate action headers from submenu actions.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualGroupHeaderSeparatorBackgroundColor")]
public string ActualGroupHeaderSeparatorBackgroundColor {
    get{ return _actualGroupHeaderSeparatorBackgroundColor; }
    set { _actualGroupHeaderSeparatorBackgroundColor = value; MarkDirty("ActualGroupHeaderSeparatorBackgroundColor"); }
}

private string _hoverBackgroundColor;
/// <summary>
/// Returns the background color of cells when they are hovered.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("hoverBackgroundColor")]
public string HoverBackgroundColor {
    get{ return _hoverBackgroundColor; }
    set { _hoverBackgroundColor = value; MarkDirty("HoverBackgroundColor"); }
}

private string _actualHoverBackgroundColor;
/// <summary>
/// Returns the actual background color of cells when they are hovered.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualHoverBackgroundColor")]
public string ActualHoverBackgroundColor {
    get{ return _actualHoverBackgroundColor; }
    set { _actualHoverBackgroundColor = value; MarkDirty("ActualHoverBackgroundColor"); }
}

private string _textColor;
/// <summary>
/// Returns the text color of cells when they are active.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("textColor")]
public string TextColor {
    get{ return _textColor; }
    set { _textColor = value; MarkDirty("TextColor"); }
}

private string _actualTextColor;
/// <summary>
/// Returns the actual text color of cells when they are active.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualTextColor")]
public string ActualTextColor {
    get{ return _actualTextColor; }
    set { _actualTextColor = value; MarkDirty("ActualTextColor"); }
}

private string _disabledTextColor;
/// <summary>
/// Returns the text color of cells when they are disabled.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("disabledTextColor")]
public string DisabledTextColor {
    get{ return _disabledTextColor; }
    set { _disabledTextColor = value; MarkDirty("DisabledTextColor"); }
}

private string _actualDisabledTextColor;
/// <summary>
/// Returns the actual text color of cells when they are disabled.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualDisabledTextColor")]
public string ActualDisabledTextColor {
    get{ return _actualDisabledTextColor; }
    set { _actualDisabledTextColor = value; MarkDirty("ActualDisabledTextColor"); }
}

private string _groupHeaderTextColor;
/// <summary>
/// Returns the text color for the header of action groups.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("groupHeaderTextColor")]
public string GroupHeaderTextColor {
    get{ return _groupHeaderTextColor; }
    set { _groupHeaderTextColor = value; MarkDirty("GroupHeaderTextColor"); }
}

private string _actualGroupHeaderTextColor;
/// <summary>
/// Returns the actual text color for the header of action groups.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualGroupHeaderTextColor")]
public string ActualGroupHeaderTextColor {
    get{ return _actualGroupHeaderTextColor; }
    set { _actualGroupHeaderTextColor = value; MarkDirty("ActualGroupHeaderTextColor"); }
}

private string _toolTipTextColor;
/// <summary>
/// Returns the text color of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("toolTipTextColor")]
public string ToolTipTextColor {
    get{ return _toolTipTextColor; }
    set { _toolTipTextColor = value; MarkDirty("ToolTipTextColor"); }
}

private string _actualToolTipTextColor;
/// <summary>
/// Returns the actual text color of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualToolTipTextColor")]
public string ActualToolTipTextColor {
    get{ return _actualToolTipTextColor; }
    set { _actualToolTipTextColor = value; MarkDirty("ActualToolTipTextColor"); }
}

private string _toolTipBackgroundColor;
/// <summary>
/// Returns the background of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("toolTipBackgroundColor")]
public string ToolTipBackgroundColor {
    get{ return _toolTipBackgroundColor; }
    set { _toolTipBackgroundColor = value; MarkDirty("ToolTipBackgroundColor"); }
}

private string _actualToolTipBackgroundColor;
/// <summary>
/// Returns the actual background of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualToolTipBackgroundColor")]
public string ActualToolTipBackgroundColor {
    get{ return _actualToolTipBackgroundColor; }
    set { _actualToolTipBackgroundColor = value; MarkDirty("ActualToolTipBackgroundColor"); }
}

private double _toolTipCornerRadius;
/// <summary>
/// Returns the corner radius of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("toolTipCornerRadius")]
public double ToolTipCornerRadius {
    get{ return _toolTipCornerRadius; }
    set { _toolTipCornerRadius = value; MarkDirty("ToolTipCornerRadius"); }
}

private double _actualToolTipCornerRadius;
/// <summary>
/// Returns the actual corner radius of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualToolTipCornerRadius")]
public double ActualToolTipCornerRadius {
    get{ return _actualToolTipCornerRadius; }
    set { _actualToolTipCornerRadius = value; MarkDirty("ActualToolTipCornerRadius"); }
}

private double _toolTipElevation;
/// <summary>
/// Returns the surface elevation of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("toolTipElevation")]
public double ToolTipElevation {
    get{ return _toolTipElevation; }
    set { _toolTipElevation = value; MarkDirty("ToolTipElevation"); }
}

private double _actualToolTipElevation;
/// <summary>
/// Returns the actual surface elevation of the tooltips.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualToolTipElevation")]
public double ActualToolTipElevation {
    get{ return _actualToolTipElevation; }
    set { _actualToolTipElevation = value; MarkDirty("ActualToolTipElevation"); }
}

private string _iconFill;
/// <summary>
/// Returns the fill of action icons.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("iconFill")]
public string IconFill {
    get{ return _iconFill; }
    set { _iconFill = value; MarkDirty("IconFill"); }
}

private string _actualIconFill;
/// <summary>
/// Returns the actual fill of action icons.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualIconFill")]
public string ActualIconFill {
    get{ return _actualIconFill; }
    set { _actualIconFill = value; MarkDirty("ActualIconFill"); }
}

private string _iconStroke;
/// <summary>
/// Returns the stroke color for icons.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("iconStroke")]
public string IconStroke {
    get{ return _iconStroke; }
    set { _iconStroke = value; MarkDirty("IconStroke"); }
}

private string _actualIconStroke;
/// <summary>
/// Returns the actual stroke color for icons.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualIconStroke")]
public string ActualIconStroke {
    get{ return _actualIconStroke; }
    set { _actualIconStroke = value; MarkDirty("ActualIconStroke"); }
}

private double _separatorVerticalPaddingLeft;
/// <summary>
/// Returns the left padding to use for separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingLeft")]
public double SeparatorVerticalPaddingLeft {
    get{ return _separatorVerticalPaddingLeft; }
    set { _separatorVerticalPaddingLeft = value; MarkDirty("SeparatorVerticalPaddingLeft"); }
}

private double _actualSeparatorVerticalPaddingLeft;
/// <summary>
/// Returns the actual left padding of separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingLeft")]
public double ActualSeparatorVerticalPaddingLeft {
    get{ return _actualSeparatorVerticalPaddingLeft; }
    set { _actualSeparatorVerticalPaddingLeft = value; MarkDirty("ActualSeparatorVerticalPaddingLeft"); }
}

private double _separatorVerticalPaddingRight;
/// <summary>
/// Returns the right padding to use for separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingRight")]
public double SeparatorVerticalPaddingRight {
    get{ return _separatorVerticalPaddingRight; }
    set { _separatorVerticalPaddingRight = value; MarkDirty("SeparatorVerticalPaddingRight"); }
}

private double _actualSeparatorVerticalPaddingRight;
/// <summary>
/// Returns the actual right padding of separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingRight")]
public double ActualSeparatorVerticalPaddingRight {
    get{ return _actualSeparatorVerticalPaddingRight; }
    set { _actualSeparatorVerticalPaddingRight = value; MarkDirty("ActualSeparatorVerticalPaddingRight"); }
}

private double _separatorVerticalPaddingTop;
/// <summary>
/// Returns the top padding to use for separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingTop")]
public double SeparatorVerticalPaddingTop {
    get{ return _separatorVerticalPaddingTop; }
    set { _separatorVerticalPaddingTop = value; MarkDirty("SeparatorVerticalPaddingTop"); }
}

private double _actualSeparatorVerticalPaddingTop;
/// <summary>
/// Returns the actual top padding of separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingTop")]
public double ActualSeparatorVerticalPaddingTop {
    get{ return _actualSeparatorVerticalPaddingTop; }
    set { _actualSeparatorVerticalPaddingTop = value; MarkDirty("ActualSeparatorVerticalPaddingTop"); }
}

private double _separatorVerticalPaddingBottom;
/// <summary>
/// Returns the bottom padding to use for separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingBottom")]
public double SeparatorVerticalPaddingBottom {
    get{ return _separatorVerticalPaddingBottom; }
    set { _separatorVerticalPaddingBottom = value; MarkDirty("SeparatorVerticalPaddingBottom"); }
}

private double _actualSeparatorVerticalPaddingBottom;
/// <summary>
/// Returns the actual bottom padding of separators in the vertical layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingBottom")]
public double ActualSeparatorVerticalPaddingBottom {
    get{ return _actualSeparatorVerticalPaddingBottom; }
    set { _actualSeparatorVerticalPaddingBottom = value; MarkDirty("ActualSeparatorVerticalPaddingBottom"); }
}

private double _separatorHorizontalPaddingLeft;
/// <summary>
/// Returns the left padding to use for separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingLeft")]
public double SeparatorHorizontalPaddingLeft {
    get{ return _separatorHorizontalPaddingLeft; }
    set { _separatorHorizontalPaddingLeft = value; MarkDirty("SeparatorHorizontalPaddingLeft"); }
}

private double _actualSeparatorHorizontalPaddingLeft;
/// <summary>
/// Returns the actual left padding of separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingLeft")]
public double ActualSeparatorHorizontalPaddingLeft {
    get{ return _actualSeparatorHorizontalPaddingLeft; }
    set { _actualSeparatorHorizontalPaddingLeft = value; MarkDirty("ActualSeparatorHorizontalPaddingLeft"); }
}

private double _separatorHorizontalPaddingRight;
/// <summary>
/// Returns the right padding to use for separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingRight")]
public double SeparatorHorizontalPaddingRight {
    get{ return _separatorHorizontalPaddingRight; }
    set { _separatorHorizontalPaddingRight = value; MarkDirty("SeparatorHorizontalPaddingRight"); }
}

private double _actualSeparatorHorizontalPaddingRight;
/// <summary>
/// Returns the actual right padding of separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingRight")]
public double ActualSeparatorHorizontalPaddingRight {
    get{ return _actualSeparatorHorizontalPaddingRight; }
    set { _actualSeparatorHorizontalPaddingRight = value; MarkDirty("ActualSeparatorHorizontalPaddingRight"); }
}

private double _separatorHorizontalPaddingTop;
/// <summary>
/// Returns the top padding to use for separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingTop")]
public double SeparatorHorizontalPaddingTop {
    get{ return _separatorHorizontalPaddingTop; }
    set { _separatorHorizontalPaddingTop = value; MarkDirty("SeparatorHorizontalPaddingTop"); }
}

private double _actualSeparatorHorizontalPaddingTop;
/// <summary>
/// Returns the actual top padding of separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingTop")]
public double ActualSeparatorHorizontalPaddingTop {
    get{ return _actualSeparatorHorizontalPaddingTop; }
    set { _actualSeparatorHorizontalPaddingTop = value; MarkDirty("ActualSeparatorHorizontalPaddingTop"); }
}

private double _separatorHorizontalPaddingBottom;
/// <summary>
/// Returns the bottom padding to use for separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingBottom")]
public double SeparatorHorizontalPaddingBottom {
    get{ return _separatorHorizontalPaddingBottom; }
    set { _separatorHorizontalPaddingBottom = value; MarkDirty("SeparatorHorizontalPaddingBottom"); }
}

private double _actualSeparatorHorizontalPaddingBottom;
/// <summary>
/// Returns the actual bottom padding of separators in the horizontal layout.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingBottom")]
public double ActualSeparatorHorizontalPaddingBottom {
    get{ return _actualSeparatorHorizontalPaddingBottom; }
    set { _actualSeparatorHorizontalPaddingBottom = value; MarkDirty("ActualSeparatorHorizontalPaddingBottom"); }
}

private string _orientation;
/// <summary>
/// Returns or sets whether the panel is vertical or horizontal.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("orientation")]
public string Orientation {
    get{ return _orientation; }
    set { _orientation = value; MarkDirty("Orientation"); }
}

private int _rowHeight;
/// <summary>
/// Returns or sets the height of each row.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("rowHeight")]
public int RowHeight {
    get{ return _rowHeight; }
    set { _rowHeight = value; MarkDirty("RowHeight"); }
}

private double _highlightWidth;
/// <summary>
/// Returns or sets the width of the divider that separates the panel from its target.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("highlightWidth")]
public double HighlightWidth {
    get{ return _highlightWidth; }
    set { _highlightWidth = value; MarkDirty("HighlightWidth"); }
}

private double _actualHighlightWidth;
/// <summary>
/// Returns the actual width of the divider that separates the panel from its target.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualHighlightWidth")]
public double ActualHighlightWidth {
    get{ return _actualHighlightWidth; }
    set { _actualHighlightWidth = value; MarkDirty("ActualHighlightWidth"); }
}

private double _highlightRadius;
/// <summary>
/// Returns the radius applied when showing the hover highlight behind the target element.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("highlightRadius")]
public double HighlightRadius {
    get{ return _highlightRadius; }
    set { _highlightRadius = value; MarkDirty("HighlightRadius"); }
}

private double _actualHighlightRadius;
/// <summary>
/// Returns the actual radius applied when showing the hover highlight behind the target element.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualHighlightRadius")]
public double ActualHighlightRadius {
    get{ return _actualHighlightRadius; }
    set { _actualHighlightRadius = value; MarkDirty("ActualHighlightRadius"); }
}

private string _highlightColor;
/// <summary>
/// Returns the color applied when showing the hover highlight behind the target element.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("highlightColor")]
public string HighlightColor {
    get{ return _highlightColor; }
    set { _highlightColor = value; MarkDirty("HighlightColor"); }
}

private string _actualHighlightColor;
/// <summary>
/// Returns the actual color applied when showing the hover highlight behind the target element.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualHighlightColor")]
public string ActualHighlightColor {
    get{ return _actualHighlightColor; }
    set { _actualHighlightColor = value; MarkDirty("ActualHighlightColor"); }
}

private string _nestedActionMode;
/// <summary>
/// Returns or sets how submenu actions and actions grouped using ApplyTo property are displayed.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("nestedActionMode")]
public string NestedActionMode {
    get{ return _nestedActionMode; }
    set { _nestedActionMode = value; MarkDirty("NestedActionMode"); }
}

private string _contentRefreshed;
/// <summary>
/// Occurs when the UI of the tool panel has been updated after a refresh.
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("contentRefreshedRef")]
public string ContentRefreshedRef {
    get{ return _contentRefreshed; }
    set { _contentRefreshed = value; MarkDirty("ContentRefreshedRef"); }
}

private string _onCommand;
/// <summary>
/// Occurs when the default command behavior is performed for an action.
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("onCommandRef")]
public string OnCommandRef {
    get{ return _onCommand; }
    set { _onCommand = value; MarkDirty("OnCommandRef"); }
}

}

}
namespace Infragistics.Controls.Description {
public class ToolPanelDescriptionMetadata {

    static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(global::Infragistics.Controls.TypeDescriptionContext context)  {
        if (_metadata == null) {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        
        if (context.HasMetadata(_metadata)) {
            return;
        }
        context.MarkSeen(_metadata);
        ToolPanelContentRefreshedEventArgsDescriptionMetadata.Register(context);
        ToolCommandEventArgsDescriptionMetadata.Register(context);
    }
    internal static void FillMetadata(Dictionary<string, string> metadata) {
        metadata["Actions"] = "Collection:ToolAction:ToolActionCollection:ToolAction";
        metadata["ShowOnHover"] = "Boolean";
        metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
        metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
        metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
        metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
        metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
        metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
        metadata["BackgroundColor"] = "Brush";
        metadata["ActualBackgroundColor"] = "Brush";
        metadata["SubmenuBackgroundColor"] = "Brush";
        metadata["ActualSubmenuBackgroundColor"] = "Brush";
        metadata["GroupHeaderBackgroundColor"] = "Brush";
        metadata["ActualGroupHeaderBackgroundColor"] = "Brush";
        metadata["SeparatorBackgroundColor"] = "Brush";
        metadata["ActualSeparatorBackgroundColor"] = "Brush";
        metadata["GroupHeaderSeparatorBackgroundColor"] = "Brush";
        metadata["ActualGroupHeaderSeparatorBackgroundColor"] = "Brush";
        metadata["HoverBackgroundColor"] = "Brush";
        metadata["ActualHoverBackgroundColor"] = "Brush";
        metadata["TextColor"] = "Brush";
        metadata["ActualTextColor"] = "Brush";
        metadata["DisabledTextColor"] = "Brush";
        metadata["ActualDisabledTextColor"] = "Brush";
        metadata["GroupHeaderTextColor"] = "Brush";
        metadata["ActualGroupHeaderTextColor"] = "Brush";
        metadata["ToolTipTextColor"] = "Brush";
        metadata["ActualToolTipTextColor"] = "Brush";
        metadata["ToolTipBackgroundColor"] = "Brush";
        metadata["ActualToolTipBackgroundColor"] = "Brush";
        metadata["ToolTipCornerRadius"] = "Number:double";
        metadata["ActualToolTipCornerRadius"] = "Number:double";
        metadata["ToolTipElevation"] = "Number:double";
        metadata["ActualToolTipElevation"] = "Number:double";
        metadata["IconFill"] = "Brush";
        metadata["ActualIconFill"] = "Brush";
        metadata["IconStroke"] = "Brush";
        metadata["ActualIconStroke"] = "Brush";
        metadata["SeparatorVerticalPaddingLeft"] = "Number:double";
        metadata["ActualSeparatorVerticalPaddingLeft"] = "Number:double";
        metadata["SeparatorVerticalPaddingRight"] = "Number:double";
        metadata["ActualSeparatorVerticalPaddingRight"] = "Number:double";
        metadata["SeparatorVerticalPaddingTop"] = "Number:double";
        metadata["ActualSeparatorVerticalPaddingTop"] = "Number:double";
        metadata["SeparatorVerticalPaddingBottom"] = "Number:double";
        metadata["ActualSeparatorVerticalPaddingBottom"] = "Number:double";
        metadata["SeparatorHorizontalPaddingLeft"] = "Number:double";
        metadata["ActualSeparatorHorizontalPaddingLeft"] = "Number:double";
        metadata["SeparatorHorizontalPaddingRight"] = "Number:double";
        metadata["ActualSeparatorHorizontalPaddingRight"] = "Number:double";
        metadata["SeparatorHorizontalPaddingTop"] = "Number:double";
        metadata["ActualSeparatorHorizontalPaddingTop"] = "Number:double";
        metadata["SeparatorHorizontalPaddingBottom"] = "Number:double";
        metadata["ActualSeparatorHorizontalPaddingBottom"] = "Number:double";
        metadata["Orientation"] = "ExportedType:string:ToolPanelOrientation";
        metadata["Orientation@names"] = "Vertical;Horizontal";
        metadata["RowHeight"] = "Number:int";
        metadata["HighlightWidth"] = "Number:double";
        metadata["ActualHighlightWidth"] = "Number:double";
        metadata["HighlightRadius"] = "Number:double";
        metadata["ActualHighlightRadius"] = "Number:double";
        metadata["HighlightColor"] = "Brush";
        metadata["ActualHighlightColor"] = "Brush";
        metadata["NestedActionMode"] = "ExportedType:string:NestedActionMode";
        metadata["NestedActionMode@names"] = "Replace";
        metadata["ContentRefreshedRef"] = "EventRef::contentRefreshed";
        metadata["OnCommandRef"] = "EventRef::onCommand";
    }
    public static void Register(global::Infragistics.Controls.TypeDescriptionContext context) {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("ToolPanel", delegate() { return new ToolPanelDescription(); });
        context.Register("ToolPanel", _metadata);
    }
}

}
namespace Infragistics.Controls.Description {
[global::System.Runtime.CompilerServices.DontHideAttribute]
[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
public class ToolPanelContentRefreshedEventArgsDescription : Infragistics.Controls.Description.Description {

public virtual string Type { get { return "ToolPanelContentRefreshedEventArgs"; } }
public ToolPanelContentRefreshedEventArgsDescription() : base() { }

}

}
