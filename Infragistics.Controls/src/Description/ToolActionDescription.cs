/*
 * Defines the abstract base description shared by every tool action kind, such as buttons and
 * checkboxes. It holds layout, placement, command, color, font, icon, highlight and
 * event-reference values that the derived descriptions inherit. Each property setter stores the
 * value and then passes the property name to MarkDirty, and a ClientName attribute carries a
 * camel-case form of that name. ToolActionDescriptionMetadata builds one static dictionary that
 * maps those property names to type strings. Unless the context already reports that dictionary,
 * it also registers two event-argument descriptions. Because the class is abstract, Register
 * records only metadata and no factory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    
    public abstract class ToolActionDescription : Infragistics.Controls.Description.Description
    { 
        /// <summary>
        /// Declared with the abstract base element type, so the array can mix any derived action
        /// kinds; its metadata entry describes it as a ToolAction collection.
        /// </summary>
        private ToolActionDescription[] _actions;
        /// <summary>
        /// Width is stored as given: the setter does no clamping or validation, so negative or NaN
        /// values pass straight through to MarkDirty.
        /// </summary>
        private double    _width;
        /// <summary>
        /// ParentId, BeforeId, AfterId and OverlayId are plain strings, with no check that they
        /// name an existing action; null is accepted.
        /// </summary>
        private string    _parentId;
        private string    _beforeId;
        private string    _afterId;
        private string    _overlayId;
        /// <summary>
        /// CommandId and CommandArgument are strings; their untyped companion value is held in
        /// _commandArgumentValue.
        /// </summary>
        private string    _commandId;
        private string    _commandArgument;
        private Object    _commandArgumentValue;
        private double    _paddingLeft;
        /// <summary>
        /// Each padding side has a plain field and an Actual field. The setters never copy between
        /// them, so the two are stored and marked dirty independently.
        /// </summary>
        private double    _actualPaddingLeft;
        private double    _paddingRight;
        private double    _actualPaddingRight;
        private double    _paddingBottom;
        private double    _actualPaddingBottom;
        private double    _paddingTop;
        private double    _actualPaddingTop;
        /// <summary>
        /// Colors are kept as strings here, while the metadata types each of them as Brush.
        /// </summary>
        private string    _actualHoverBackground;
        private string    _hoverBackground;
        private string    _actualBackground;
        private string    _background;
        private string    _actualTextColor;
        private string    _textColor;
        private string    _actualDisabledTextColor;
        private string    _disabledTextColor;
        private string    _fontFamily;
        private double    _fontSize;
        private string    _fontStyle;
        private string    _fontWeight;
        /// <summary>
        /// Boolean flags default to false and numeric fields to 0 until a setter runs, because the
        /// constructor assigns nothing.
        /// </summary>
        private bool      _isDisabled;
        private bool      _isHighlighted;
        private string    _name;
        private string    _title;
        private string    _subtitle;
        private string    _iconName;
        private string    _iconCollectionName;
        private double    _iconViewBoxLeft;
        private double    _iconViewBoxTop;
        private double    _iconViewBoxWidth;
        private double    _iconViewBoxHeight;
        private string    _iconFill;
        private string    _actualIconFill;
        /// <summary>
        /// Arrays of color strings, whose metadata type is BrushCollection:string, unlike the
        /// single-string IconFill and IconStroke entries.
        /// </summary>
        private string[]  _iconFillColors;
        private string    _iconStroke;
        private string    _actualIconStroke;
        private string[]  _iconStrokeColors;
        private double    _iconStrokeWidth;
        private string    _visibility;
        private bool      _closeOnExecute;
        /// <summary>
        /// Highlight width, radius and color use the same plain and Actual pairing as padding, and
        /// each value is stored separately.
        /// </summary>
        private double    _highlightWidth;
        private double    _actualHighlightWidth;
        private double    _highlightRadius;
        private double    _actualHighlightRadius;
        private string    _highlightColor;
        private string    _actualHighlightColor;
        /// <summary>
        /// These fields back OnCommandRef and PerformedRef. The field names drop the Ref suffix,
        /// but MarkDirty and the metadata use the property names.
        /// </summary>
        private string    _onCommand;
        private string    _performed;
        /// <summary>
        /// Derived descriptions override this; the base string ToolAction is also the key that
        /// ToolActionDescriptionMetadata.Register uses.
        /// </summary>
        public virtual string Type { get { return "ToolAction"; } }

        public ToolActionDescription() { }
        #region Properties
        /// <summary>
        /// Replacing the array marks Actions dirty, but changing an element of the existing array
        /// in place calls no setter, so MarkDirty does not run.
        /// </summary>
        [ClientName("actions")]
        public ToolActionDescription[] Actions { get { return _actions; } set { _actions = value; MarkDirty("Actions"); } }
        [ClientName("width")]
        public double Width { get { return _width; } set { _width = value; MarkDirty("Width"); } }
        [ClientName("parentId")]
        public string ParentId { get { return _parentId; } set { _parentId = value; MarkDirty("ParentId"); } }
        [ClientName("beforeId")]
        public string BeforeId { get { return _beforeId; } set { _beforeId = value; MarkDirty("BeforeId"); } }
        [ClientName("afterId")]
        public string AfterId { get { return _afterId; } set { _afterId = value; MarkDirty("AfterId"); } }
        [ClientName("overlayId")]
        public string OverlayId { get { return _overlayId; } set { _overlayId = value; MarkDirty("OverlayId"); } }
        [ClientName("commandId")]
        public string CommandId { get { return _commandId; } set { _commandId = value; MarkDirty("CommandId"); } }
        [ClientName("commandArgument")]
        public string CommandArgument { get { return _commandArgument; } set { _commandArgument = value; MarkDirty("CommandArgument"); } }
        /// <summary>
        /// Typed as object, and its metadata entry is Unknown, so any value can be stored here
        /// alongside the string CommandArgument.
        /// </summary>
        [ClientName("commandArgumentValue")]
        public Object CommandArgumentValue { get { return _commandArgumentValue; } set { _commandArgumentValue = value; MarkDirty("CommandArgumentValue"); } }
        [ClientName("paddingLeft")]
        public double PaddingLeft { get { return _paddingLeft; } set { _paddingLeft = value; MarkDirty("PaddingLeft"); } }
        [ClientName("actualPaddingLeft")]
        public double ActualPaddingLeft { get { return _actualPaddingLeft; } set { _actualPaddingLeft = value; MarkDirty("ActualPaddingLeft"); } }
        [ClientName("paddingRight")]
        public double PaddingRight { get { return _paddingRight; } set { _paddingRight = value; MarkDirty("PaddingRight"); } }
        [ClientName("actualPaddingRight")]
        public double ActualPaddingRight { get { return _actualPaddingRight; } set { _actualPaddingRight = value; MarkDirty("ActualPaddingRight"); } }
        [ClientName("paddingBottom")]
        public double PaddingBottom { get { return _paddingBottom; } set { _paddingBottom = value; MarkDirty("PaddingBottom"); } }
        [ClientName("actualPaddingBottom")]
        public double ActualPaddingBottom { get { return _actualPaddingBottom; } set { _actualPaddingBottom = value; MarkDirty("ActualPaddingBottom"); } }
        [ClientName("paddingTop")]
        public double PaddingTop { get { return _paddingTop; } set { _paddingTop = value; MarkDirty("PaddingTop"); } }
        [ClientName("actualPaddingTop")]
        public double ActualPaddingTop { get { return _actualPaddingTop; } set { _actualPaddingTop = value; MarkDirty("ActualPaddingTop"); } }
        [ClientName("actualHoverBackground")]
        public string ActualHoverBackground { get { return _actualHoverBackground; } set { _actualHoverBackground = value; MarkDirty("ActualHoverBackground"); } }
        [ClientName("hoverBackground")]
        public string HoverBackground { get { return _hoverBackground; } set { _hoverBackground = value; MarkDirty("HoverBackground"); } }
        [ClientName("actualBackground")]
        public string ActualBackground { get { return _actualBackground; } set { _actualBackground = value; MarkDirty("ActualBackground"); } }
        [ClientName("background")]
        public string Background { get { return _background; } set { _background = value; MarkDirty("Background"); } }
        [ClientName("actualTextColor")]
        public string ActualTextColor { get { return _actualTextColor; } set { _actualTextColor = value; MarkDirty("ActualTextColor"); } }
        [ClientName("textColor")]
        public string TextColor { get { return _textColor; } set { _textColor = value; MarkDirty("TextColor"); } }
        [ClientName("actualDisabledTextColor")]
        public string ActualDisabledTextColor { get { return _actualDisabledTextColor; } set { _actualDisabledTextColor = value; MarkDirty("ActualDisabledTextColor"); } }
        [ClientName("disabledTextColor")]
        public string DisabledTextColor { get { return _disabledTextColor; } set { _disabledTextColor = value; MarkDirty("DisabledTextColor"); } }
        /// <summary>
        /// The four font properties carry NativeProperty as well as ClientName. Their metadata
        /// entries add per-target mappings in parentheses ahead of the base type.
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily { get { return _fontFamily; } set { _fontFamily = value; MarkDirty("FontFamily"); } }
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize { get { return _fontSize; } set { _fontSize = value; MarkDirty("FontSize"); } }
        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle { get { return _fontStyle; } set { _fontStyle = value; MarkDirty("FontStyle"); } }
        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight { get { return _fontWeight; } set { _fontWeight = value; MarkDirty("FontWeight"); } }
        /// <summary>
        /// Each setter writes the field before calling MarkDirty, so anything MarkDirty reads
        /// through the getter already sees the new value.
        /// </summary>
        [ClientName("isDisabled")]
        public bool IsDisabled { get { return _isDisabled; } set { _isDisabled = value; MarkDirty("IsDisabled"); } }
        [ClientName("isHighlighted")]
        public bool IsHighlighted { get { return _isHighlighted; } set { _isHighlighted = value; MarkDirty("IsHighlighted"); } }
        [ClientName("name")]
        public string Name { get { return _name; } set { _name = value; MarkDirty("Name"); } }
        [ClientName("title")]
        public string Title { get { return _title; } set { _title = value; MarkDirty("Title"); } }
        [ClientName("subtitle")]
        public string Subtitle { get { return _subtitle; } set { _subtitle = value; MarkDirty("Subtitle"); } }
        [ClientName("iconName")]
        public string IconName { get { return _iconName; } set { _iconName = value; MarkDirty("IconName"); } }
        [ClientName("iconCollectionName")]
        public string IconCollectionName { get { return _iconCollectionName; } set { _iconCollectionName = value; MarkDirty("IconCollectionName"); } }
        /// <summary>
        /// The four view-box values are independent doubles; nothing here checks that the width or
        /// height is positive.
        /// </summary>
        [ClientName("iconViewBoxLeft")]
        public double IconViewBoxLeft { get { return _iconViewBoxLeft; } set { _iconViewBoxLeft = value; MarkDirty("IconViewBoxLeft"); } }
        [ClientName("iconViewBoxTop")]
        public double IconViewBoxTop { get { return _iconViewBoxTop; } set { _iconViewBoxTop = value; MarkDirty("IconViewBoxTop"); } }
        [ClientName("iconViewBoxWidth")]
        public double IconViewBoxWidth { get { return _iconViewBoxWidth; } set { _iconViewBoxWidth = value; MarkDirty("IconViewBoxWidth"); } }
        [ClientName("iconViewBoxHeight")]
        public double IconViewBoxHeight { get { return _iconViewBoxHeight; } set { _iconViewBoxHeight = value; MarkDirty("IconViewBoxHeight"); } }
        [ClientName("iconFill")]
        public string IconFill { get { return _iconFill; } set { _iconFill = value; MarkDirty("IconFill"); } }
        [ClientName("actualIconFill")]
        public string ActualIconFill { get { return _actualIconFill; } set { _actualIconFill = value; MarkDirty("ActualIconFill"); } }
        [ClientName("iconFillColors")]
        public string[] IconFillColors { get { return _iconFillColors; } set { _iconFillColors = value; MarkDirty("IconFillColors"); } }
        [ClientName("iconStroke")]
        public string IconStroke { get { return _iconStroke; } set { _iconStroke = value; MarkDirty("IconStroke"); } }
        [ClientName("actualIconStroke")]
        public string ActualIconStroke { get { return _actualIconStroke; } set { _actualIconStroke = value; MarkDirty("ActualIconStroke"); } }
        [ClientName("iconStrokeColors")]
        public string[] IconStrokeColors { get { return _iconStrokeColors; } set { _iconStrokeColors = value; MarkDirty("IconStrokeColors"); } }
        [ClientName("iconStrokeWidth")]
        public double IconStrokeWidth { get { return _iconStrokeWidth; } set { _iconStrokeWidth = value; MarkDirty("IconStrokeWidth"); } }
        /// <summary>
        /// Visibility is stored as a string; its metadata lists the names Visible and Collapsed.
        /// </summary>
        [ClientName("visibility")]
        public string Visibility { get { return _visibility; } set { _visibility = value; MarkDirty("Visibility"); } }
        [ClientName("closeOnExecute")]
        public bool CloseOnExecute { get { return _closeOnExecute; } set { _closeOnExecute = value; MarkDirty("CloseOnExecute"); } }
        [ClientName("highlightWidth")]
        public double HighlightWidth { get { return _highlightWidth; } set { _highlightWidth = value; MarkDirty("HighlightWidth"); } }
        [ClientName("actualHighlightWidth")]
        public double ActualHighlightWidth { get { return _actualHighlightWidth; } set { _actualHighlightWidth = value; MarkDirty("ActualHighlightWidth"); } }
        [ClientName("highlightRadius")]
        public double HighlightRadius { get { return _highlightRadius; } set { _highlightRadius = value; MarkDirty("HighlightRadius"); } }
        [ClientName("actualHighlightRadius")]
        public double ActualHighlightRadius { get { return _actualHighlightRadius; } set { _actualHighlightRadius = value; MarkDirty("ActualHighlightRadius"); } }
        [ClientName("highlightColor")]
        public string HighlightColor { get { return _highlightColor; } set { _highlightColor = value; MarkDirty("HighlightColor"); } }
        [ClientName("actualHighlightColor")]
        public string ActualHighlightColor { get { return _actualHighlightColor; } set { _actualHighlightColor = value; MarkDirty("ActualHighlightColor"); } }
        /// <summary>
        /// The client name onCommandRef differs from the event name onCommand, which the metadata
        /// records after EventRef::.
        /// </summary>
        [NativeProperty]
        [ClientName("onCommandRef")]
        public string OnCommandRef { get { return _onCommand; } set { _onCommand = value; MarkDirty("OnCommandRef"); } }
        [NativeProperty]
        [ClientName("performedRef")]
        public string PerformedRef { get { return _performed; } set { _performed = value; MarkDirty("PerformedRef"); } }
        #endregion //Properties
    }

    public class ToolActionDescriptionMetadata
    { 
        /// <summary>
        /// Private and static, so a single dictionary serves every context; only EnsureMetadata
        /// creates and fills it.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check means the fill happens only on the first call; later calls skip
            // straight to the context check.
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // If the context already reports this dictionary, the method returns before MarkSeen
            // and before the nested event-argument registrations.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // MarkSeen runs before the two nested Register calls, so by the time they run the
            // context has already been told about this dictionary.
            context.MarkSeen(_metadata);
            
                // Registers the two event-argument description types through their own Register
                // methods, passing each the same context.
                ToolCommandEventArgsDescriptionMetadata.Register(context);
                ToolActionPerformedEventArgsDescriptionMetadata.Register(context);
                
        }
        /// <summary>
        /// Writes entries keyed by C# property name. Derived metadata classes call this first and
        /// then add their own keys, so a later assignment with the same key would replace an entry
        /// written here.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The collection type string names ToolAction on both sides of ToolActionCollection,
            // matching the abstract element type of the Actions array.
            metadata["Actions"] = "Collection:ToolAction:ToolActionCollection:ToolAction";
            metadata["Width"] = "Number:double";
            metadata["ParentId"] = "String";
            metadata["BeforeId"] = "String";
            metadata["AfterId"] = "String";
            metadata["OverlayId"] = "String";
            metadata["CommandId"] = "String";
            metadata["CommandArgument"] = "String";
            // Unknown matches the object-typed CommandArgumentValue, for which no narrower type is
            // given.
            metadata["CommandArgumentValue"] = "Unknown";
            metadata["PaddingLeft"] = "Number:double";
            metadata["ActualPaddingLeft"] = "Number:double";
            metadata["PaddingRight"] = "Number:double";
            metadata["ActualPaddingRight"] = "Number:double";
            metadata["PaddingBottom"] = "Number:double";
            metadata["ActualPaddingBottom"] = "Number:double";
            metadata["PaddingTop"] = "Number:double";
            metadata["ActualPaddingTop"] = "Number:double";
            // Every plain and Actual color property is typed Brush here, even though its C# type
            // is string.
            metadata["ActualHoverBackground"] = "Brush";
            metadata["HoverBackground"] = "Brush";
            metadata["ActualBackground"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["ActualDisabledTextColor"] = "Brush";
            metadata["DisabledTextColor"] = "Brush";
            // The parenthesized prefix holds comma-separated target entries. Each entry names a
            // target property and, after a slash, an optional transform. The type after the
            // closing parenthesis is the base type, here String.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            // For FontStyle and FontWeight, the xam and wf targets map to FontFamily rather than
            // to a property of the same name, each with its own transform.
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["IsDisabled"] = "Boolean";
            metadata["IsHighlighted"] = "Boolean";
            metadata["Name"] = "String";
            metadata["Title"] = "String";
            metadata["Subtitle"] = "String";
            metadata["IconName"] = "String";
            metadata["IconCollectionName"] = "String";
            // The icon view-box edges and size are plain doubles in the metadata too, matching
            // their C# type.
            metadata["IconViewBoxLeft"] = "Number:double";
            metadata["IconViewBoxTop"] = "Number:double";
            metadata["IconViewBoxWidth"] = "Number:double";
            metadata["IconViewBoxHeight"] = "Number:double";
            metadata["IconFill"] = "Brush";
            metadata["ActualIconFill"] = "Brush";
            // Color-array entries use BrushCollection with the element type string.
            metadata["IconFillColors"] = "BrushCollection:string";
            metadata["IconStroke"] = "Brush";
            metadata["ActualIconStroke"] = "Brush";
            metadata["IconStrokeColors"] = "BrushCollection:string";
            metadata["IconStrokeWidth"] = "Number:double";
            // ExportedType entries give the C# type and an exported type name, and the companion
            // @names key lists the names separated by semicolons.
            metadata["Visibility"] = "ExportedType:string:Visibility";
            metadata["Visibility@names"] = "Visible;Collapsed";
            metadata["CloseOnExecute"] = "Boolean";
            metadata["HighlightWidth"] = "Number:double";
            metadata["ActualHighlightWidth"] = "Number:double";
            metadata["HighlightRadius"] = "Number:double";
            metadata["ActualHighlightRadius"] = "Number:double";
            metadata["HighlightColor"] = "Brush";
            metadata["ActualHighlightColor"] = "Brush";
            // EventRef entries carry the event name after the double colon; the middle segment is
            // empty in both entries.
            metadata["OnCommandRef"] = "EventRef::onCommand";
            metadata["PerformedRef"] = "EventRef::performed";
        }
        ///<summary>
        ///Defines metadata for the ToolAction type.
        ///</summary>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so that the static dictionary exists; without it, the very
            // first call would pass null to the context.
            EnsureMetadata(context);

            // Unlike the concrete descriptions, this Register makes no
            // RegisterDescriptionConstructor call, since an abstract class cannot be created by a
            // factory.
            context.Register("ToolAction", _metadata);
        }
    }
}
