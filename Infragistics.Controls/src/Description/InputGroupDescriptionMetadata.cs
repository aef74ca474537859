/*
 * Builds a string-to-string table that describes the InputGroup properties and registers it, with
 * a factory for InputGroupDescription, under the name "InputGroup". Register is the entry point.
 * It first calls EnsureMetadata, which creates and fills the static dictionary through
 * FillMetadata on the first call. EnsureMetadata then asks the context whether it already has that
 * dictionary and calls MarkSeen if it does not. The same dictionary instance is then handed to the
 * context, so every context this class registers with shares one table. Each key is a property
 * name and each value is a type string; a key ending in "@names" holds a semicolon-separated list
 * of names.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Description
{
    public class InputGroupDescriptionMetadata
    {
        #region EnsureMetadata

        /// <summary>
        /// Shared by every call and every context. It is null until the first EnsureMetadata call
        /// and afterwards holds the filled table for as long as the type is loaded.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Register reads _metadata right after this call, so this call must come first. Without
        /// it, context.Register would receive null on the very first registration.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Lazy creation: the table is built and filled only when the field is still null.
            // Later calls, for any context, reuse the same instance and do not fill it again.
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();

                // The dictionary is assigned to the field before it is filled. A failure inside
                // FillMetadata would therefore leave a partly filled, non-null table that is never
                // refilled.
                FillMetadata( _metadata);
            }

            // When HasMetadata is true, the method ends without calling MarkSeen. Either way,
            // Register goes on to register the constructor and the table.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Reached only when HasMetadata returned false for this context.
            context.MarkSeen(_metadata);
        }
        #endregion
 #region Inheritance


        /// <summary>
        /// Writes one entry per property through the dictionary indexer, so an existing key is
        /// replaced rather than raising an error. The method is internal and takes the target
        /// dictionary as a parameter, so it can fill a dictionary other than _metadata.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
  #region Type name
            // This is the only key here that starts with a double underscore. Its value,
            // "String:XInputGroup", uses the same kind-then-colon layout as the property entries.
            metadata["__qualifiedNameTS"] = "String:XInputGroup";
 
            #endregion
   #region DisplayType
            // An enumerated property is written as two entries: the "ExportedType:string:..." type
            // string under the property name, and its member names under the same name with
            // "@names" appended.
            metadata["DisplayType"] = "ExportedType:string:InputGroupDisplayType";
            // Splitting on ';' gives four names: Line, Box, Border and Search. These are also the
            // prefixes of the LineType, BoxType, BorderType and SearchType key groups further
            // down.
            metadata["DisplayType@names"] = "Line;Box;Border;Search";
 
            #endregion
   #region Density
            // Density and ActualDensity share the ControlDisplayDensity type and the same four
            // names. LabelDescriptionMetadata repeats both strings word for word, so an edit to
            // the list has to be made in all four places to keep them in step.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
 
            #endregion
   #region ActualDensity
            // Typed exactly like Density. The names list is a separate copy of the string, not a
            // reference to the Density entry.
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
 
            #endregion
   #region BaseTheme
            // The names string holds seven semicolon-separated names, and the identical string
            // appears for BaseTheme in LabelDescriptionMetadata.
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
 
            #endregion
   #region ActualBorderColor
            // Colour-like properties are typed "Brush" with no parenthesized prefix, unlike the
            // corner radius and padding entries below.
            metadata["ActualBorderColor"] = "Brush";
 
            #endregion
   #region ActualFocusBorderColor
            // The focus variant of the border colour has its own key and the same "Brush" type as
            // the plain one.
            metadata["ActualFocusBorderColor"] = "Brush";
 
            #endregion
   #region ActualBorderWidth
            // Widths use "Number:double", the same type string as the opacities further down.
            metadata["ActualBorderWidth"] = "Number:double";
 
            #endregion
   #region ActualFocusBorderWidth
            // The focus border width is a separate key from ActualBorderWidth, with the same
            // numeric type.
            metadata["ActualFocusBorderWidth"] = "Number:double";
 
            #endregion
   #region ActualCornerRadiusBottomRight
            // Entries that map onto part of a compound value carry a parenthesized prefix before
            // the type. Here the w: entry is the dotted path ActualCornerRadius.BottomRight, and
            // the wf: entry repeats the flat key ActualCornerRadiusBottomRight. The text after the
            // closing parenthesis is the same "Number:double" that plain numbers use.
            metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
 
            #endregion
   #region ActualCornerRadiusBottomLeft
            // Same layout as BottomRight. Only the corner name changes, in both the w: path and
            // the wf: name.
            metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
 
            #endregion
   #region ActualCornerRadiusTopLeft
            // The four corners appear in the order BottomRight, BottomLeft, TopLeft, TopRight.
            // Each is a separate key, so changing one corner's mapping does not affect the others.
            metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
 
            #endregion
   #region ActualCornerRadiusTopRight
            // Last of the four ActualCornerRadius corners. Its w: path ends in .TopRight.
            metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
 
            #endregion
   #region ActualContentPaddingBottom
            // Padding follows the corner-radius pattern: four flat keys, each with a w: path onto
            // ActualContentPadding and a wf: name equal to the key itself.
            metadata["ActualContentPaddingBottom"] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";
 
            #endregion
   #region ActualContentPaddingLeft
            // Same form as ActualContentPaddingBottom, with .Left in the w: path.
            metadata["ActualContentPaddingLeft"] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";
 
            #endregion
   #region ActualContentPaddingRight
            // Same form again, with .Right in the w: path.
            metadata["ActualContentPaddingRight"] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";
 
            #endregion
   #region ActualContentPaddingTop
            // Last padding side. The sides appear in the order Bottom, Left, Right, Top.
            metadata["ActualContentPaddingTop"] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";
 
            #endregion
   #region ActualUnderlineWidth
            // Underline entries come in width, colour and opacity sets for the plain, ripple,
            // hover and focus cases, but not every case has all three. For example, there is a
            // focus underline colour key but no focus underline width key.
            metadata["ActualUnderlineWidth"] = "Number:double";
 
            #endregion
   #region ActualUnderlineRippleWidth
            // The ripple width is a key of its own, separate from ActualUnderlineWidth, with the
            // same numeric type.
            metadata["ActualUnderlineRippleWidth"] = "Number:double";
 
            #endregion
   #region ActualHoverUnderlineWidth
            // The hover width completes the three width keys; there is none for focus.
            metadata["ActualHoverUnderlineWidth"] = "Number:double";
 
            #endregion
   #region ActualUnderlineColor
            // Four colour keys follow: plain, ripple, hover and focus, each typed "Brush".
            metadata["ActualUnderlineColor"] = "Brush";
 
            #endregion
   #region ActualUnderlineRippleColor
            // The ripple colour is typed like the other underline colours.
            metadata["ActualUnderlineRippleColor"] = "Brush";
 
            #endregion
   #region ActualHoverUnderlineColor
            // The hover colour has the same "Brush" type as the plain underline colour.
            metadata["ActualHoverUnderlineColor"] = "Brush";
 
            #endregion
   #region ActualFocusUnderlineColor
            // Focus has a colour key here, even though the width keys above stop at hover.
            metadata["ActualFocusUnderlineColor"] = "Brush";
 
            #endregion
   #region ActualUnderlineOpacity
            // Five opacity keys follow. They include a FocusUnderlineRippleOpacity key alongside
            // UnderlineRippleOpacity, so ripple opacity is described twice, once for focus and
            // once in general.
            metadata["ActualUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region ActualHoverUnderlineOpacity
            // The hover opacity is a plain "Number:double" with no prefix.
            metadata["ActualHoverUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region ActualFocusUnderlineOpacity
            // The focus opacity is separate from the focus ripple opacity two keys below.
            metadata["ActualFocusUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region ActualFocusUnderlineRippleOpacity
            // Described separately from ActualUnderlineRippleOpacity, which follows.
            metadata["ActualFocusUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region ActualUnderlineRippleOpacity
            // Last of the five Actual opacity keys.
            metadata["ActualUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region ActualBackgroundColor
            // The Actual-prefixed block ends here. From BorderWidth onward, the keys repeat the
            // same shapes without the Actual prefix, and each has the same type string as its
            // Actual counterpart.
            metadata["ActualBackgroundColor"] = "Brush";
 
            #endregion
   #region BorderWidth
            // First key of the non-Actual block. Its type matches ActualBorderWidth.
            metadata["BorderWidth"] = "Number:double";
 
            #endregion
   #region FocusBorderWidth
            // Same type as ActualFocusBorderWidth.
            metadata["FocusBorderWidth"] = "Number:double";
 
            #endregion
   #region BorderColor
            // FocusBorderColor, the counterpart of ActualFocusBorderColor, is not written here but
            // near the end of the method, after ActualIsExpanded.
            metadata["BorderColor"] = "Brush";
 
            #endregion
   #region CornerRadiusBottomRight
            // The w: path is CornerRadius.BottomRight, without the Actual prefix, so CornerRadius
            // and ActualCornerRadius keep separate paths.
            metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
 
            #endregion
   #region CornerRadiusBottomLeft
            // Same layout, with .BottomLeft in the w: path.
            metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
 
            #endregion
   #region CornerRadiusTopLeft
            // Same layout, with .TopLeft in the w: path.
            metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
 
            #endregion
   #region CornerRadiusTopRight
            // Last of the four CornerRadius corners.
            metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
 
            #endregion
   #region ContentPaddingBottom
            // The w: path is ContentPadding.Bottom. The other three sides follow in the same order
            // as in the Actual block.
            metadata["ContentPaddingBottom"] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";
 
            #endregion
   #region ContentPaddingLeft
            // Same form, with .Left in the w: path.
            metadata["ContentPaddingLeft"] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";
 
            #endregion
   #region ContentPaddingRight
            // Same form, with .Right in the w: path.
            metadata["ContentPaddingRight"] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";
 
            #endregion
   #region ContentPaddingTop
            // Last padding side of the non-Actual block.
            metadata["ContentPaddingTop"] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";
 
            #endregion
   #region UnderlineWidth
            // The non-Actual underline set has the same three width keys, again with no focus
            // width.
            metadata["UnderlineWidth"] = "Number:double";
 
            #endregion
   #region UnderlineRippleWidth
            // The ripple width matches ActualUnderlineRippleWidth in type.
            metadata["UnderlineRippleWidth"] = "Number:double";
 
            #endregion
   #region HoverUnderlineWidth
            // The hover width completes the width keys of this block.
            metadata["HoverUnderlineWidth"] = "Number:double";
 
            #endregion
   #region UnderlineColor
            // The four underline colour keys mirror the Actual block: plain, ripple, hover, focus.
            metadata["UnderlineColor"] = "Brush";
 
            #endregion
   #region UnderlineRippleColor
            // Same "Brush" type as UnderlineColor.
            metadata["UnderlineRippleColor"] = "Brush";
 
            #endregion
   #region HoverUnderlineColor
            // Hover colour, typed like the other underline colours.
            metadata["HoverUnderlineColor"] = "Brush";
 
            #endregion
   #region FocusUnderlineColor
            // The focus colour key exists here, as in the Actual block.
            metadata["FocusUnderlineColor"] = "Brush";
 
            #endregion
   #region UnderlineOpacity
            // The five opacity keys follow in the same order as in the Actual block.
            metadata["UnderlineOpacity"] = "Number:double";
 
            #endregion
   #region HoverUnderlineOpacity
            // Same numeric type as UnderlineOpacity.
            metadata["HoverUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region FocusUnderlineOpacity
            // Separate from the focus ripple opacity below.
            metadata["FocusUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region FocusUnderlineRippleOpacity
            // Present alongside UnderlineRippleOpacity, as in the Actual block.
            metadata["FocusUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region UnderlineRippleOpacity
            // Last opacity key of the non-Actual block.
            metadata["UnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region BackgroundColor
            // Ends the non-Actual set that each DisplayType group below repeats with its own
            // prefix.
            metadata["BackgroundColor"] = "Brush";
 
            #endregion
   #region LineTypeBorderWidth
            // The LineType group repeats the non-Actual set (border, corner radius, padding,
            // underline, background) with "LineType" prepended to every key and to every w: path.
            // Line is the first name in DisplayType@names.
            metadata["LineTypeBorderWidth"] = "Number:double";
 
            #endregion
   #region LineTypeFocusBorderWidth
            // The focus border width is repeated per display type, like every other border key.
            metadata["LineTypeFocusBorderWidth"] = "Number:double";
 
            #endregion
   #region LineTypeFocusBorderColor
            // Unlike the non-Actual block, this group writes its focus border colour right next to
            // the border width keys.
            metadata["LineTypeFocusBorderColor"] = "Brush";
 
            #endregion
   #region LineTypeBorderColor
            // Same "Brush" type as BorderColor.
            metadata["LineTypeBorderColor"] = "Brush";
 
            #endregion
   #region LineTypeCornerRadiusBottomRight
            // Worked example of the prefix rule: the key LineTypeCornerRadiusBottomRight gets
            // w:LineTypeCornerRadius.BottomRight and wf:LineTypeCornerRadiusBottomRight. The
            // prefix is added both before the compound name in the path and to the flat key.
            metadata["LineTypeCornerRadiusBottomRight"] = "(w:LineTypeCornerRadius.BottomRight,wf:LineTypeCornerRadiusBottomRight)Number:double";
 
            #endregion
   #region LineTypeCornerRadiusBottomLeft
            // Same form, with .BottomLeft.
            metadata["LineTypeCornerRadiusBottomLeft"] = "(w:LineTypeCornerRadius.BottomLeft,wf:LineTypeCornerRadiusBottomLeft)Number:double";
 
            #endregion
   #region LineTypeCornerRadiusTopLeft
            // Same form, with .TopLeft.
            metadata["LineTypeCornerRadiusTopLeft"] = "(w:LineTypeCornerRadius.TopLeft,wf:LineTypeCornerRadiusTopLeft)Number:double";
 
            #endregion
   #region LineTypeCornerRadiusTopRight
            // Last LineType corner.
            metadata["LineTypeCornerRadiusTopRight"] = "(w:LineTypeCornerRadius.TopRight,wf:LineTypeCornerRadiusTopRight)Number:double";
 
            #endregion
   #region LineTypeContentPaddingBottom
            // The padding path is LineTypeContentPadding.Bottom, following the same prefix rule as
            // the corners.
            metadata["LineTypeContentPaddingBottom"] = "(w:LineTypeContentPadding.Bottom,wf:LineTypeContentPaddingBottom)Number:double";
 
            #endregion
   #region LineTypeContentPaddingLeft
            // Same form, with .Left.
            metadata["LineTypeContentPaddingLeft"] = "(w:LineTypeContentPadding.Left,wf:LineTypeContentPaddingLeft)Number:double";
 
            #endregion
   #region LineTypeContentPaddingRight
            // Same form, with .Right.
            metadata["LineTypeContentPaddingRight"] = "(w:LineTypeContentPadding.Right,wf:LineTypeContentPaddingRight)Number:double";
 
            #endregion
   #region LineTypeContentPaddingTop
            // Last LineType padding side.
            metadata["LineTypeContentPaddingTop"] = "(w:LineTypeContentPadding.Top,wf:LineTypeContentPaddingTop)Number:double";
 
            #endregion
   #region LineTypeUnderlineWidth
            // The LineType underline widths repeat the three-key set with no focus width.
            metadata["LineTypeUnderlineWidth"] = "Number:double";
 
            #endregion
   #region LineTypeUnderlineRippleWidth
            // The ripple width for the Line display type.
            metadata["LineTypeUnderlineRippleWidth"] = "Number:double";
 
            #endregion
   #region LineTypeHoverUnderlineWidth
            // The hover width for the Line display type.
            metadata["LineTypeHoverUnderlineWidth"] = "Number:double";
 
            #endregion
   #region LineTypeUnderlineColor
            // The four LineType underline colours follow the plain, ripple, hover, focus order.
            metadata["LineTypeUnderlineColor"] = "Brush";
 
            #endregion
   #region LineTypeUnderlineRippleColor
            // The ripple colour for the Line display type.
            metadata["LineTypeUnderlineRippleColor"] = "Brush";
 
            #endregion
   #region LineTypeHoverUnderlineColor
            // The hover colour for the Line display type.
            metadata["LineTypeHoverUnderlineColor"] = "Brush";
 
            #endregion
   #region LineTypeFocusUnderlineColor
            // The focus colour for the Line display type.
            metadata["LineTypeFocusUnderlineColor"] = "Brush";
 
            #endregion
   #region LineTypeUnderlineOpacity
            // The five LineType opacity keys, in the same order as the earlier blocks.
            metadata["LineTypeUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region LineTypeHoverUnderlineOpacity
            // The hover opacity for the Line display type.
            metadata["LineTypeHoverUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region LineTypeFocusUnderlineOpacity
            // The focus opacity for the Line display type.
            metadata["LineTypeFocusUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region LineTypeFocusUnderlineRippleOpacity
            // The focus ripple opacity for the Line display type.
            metadata["LineTypeFocusUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region LineTypeUnderlineRippleOpacity
            // Last LineType opacity key.
            metadata["LineTypeUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region LineTypeBackgroundColor
            // Closes the LineType group. The next group has the same keys with a different prefix.
            metadata["LineTypeBackgroundColor"] = "Brush";
 
            #endregion
   #region BoxTypeBorderWidth
            // The BoxType group has the same keys, order and types as the LineType group, with the
            // prefix changed to BoxType to match the second name in DisplayType@names.
            metadata["BoxTypeBorderWidth"] = "Number:double";
 
            #endregion
   #region BoxTypeFocusBorderWidth
            // The focus border width for the Box display type.
            metadata["BoxTypeFocusBorderWidth"] = "Number:double";
 
            #endregion
   #region BoxTypeFocusBorderColor
            // The focus border colour sits next to the widths, as in the LineType group.
            metadata["BoxTypeFocusBorderColor"] = "Brush";
 
            #endregion
   #region BoxTypeBorderColor
            // The border colour for the Box display type.
            metadata["BoxTypeBorderColor"] = "Brush";
 
            #endregion
   #region BoxTypeCornerRadiusBottomRight
            // The w: path is BoxTypeCornerRadius.BottomRight, following the prefix rule shown for
            // LineType.
            metadata["BoxTypeCornerRadiusBottomRight"] = "(w:BoxTypeCornerRadius.BottomRight,wf:BoxTypeCornerRadiusBottomRight)Number:double";
 
            #endregion
   #region BoxTypeCornerRadiusBottomLeft
            // Same form, with .BottomLeft.
            metadata["BoxTypeCornerRadiusBottomLeft"] = "(w:BoxTypeCornerRadius.BottomLeft,wf:BoxTypeCornerRadiusBottomLeft)Number:double";
 
            #endregion
   #region BoxTypeCornerRadiusTopLeft
            // Same form, with .TopLeft.
            metadata["BoxTypeCornerRadiusTopLeft"] = "(w:BoxTypeCornerRadius.TopLeft,wf:BoxTypeCornerRadiusTopLeft)Number:double";
 
            #endregion
   #region BoxTypeCornerRadiusTopRight
            // Last BoxType corner.
            metadata["BoxTypeCornerRadiusTopRight"] = "(w:BoxTypeCornerRadius.TopRight,wf:BoxTypeCornerRadiusTopRight)Number:double";
 
            #endregion
   #region BoxTypeContentPaddingBottom
            // The padding path is BoxTypeContentPadding.Bottom.
            metadata["BoxTypeContentPaddingBottom"] = "(w:BoxTypeContentPadding.Bottom,wf:BoxTypeContentPaddingBottom)Number:double";
 
            #endregion
   #region BoxTypeContentPaddingLeft
            // Same form, with .Left.
            metadata["BoxTypeContentPaddingLeft"] = "(w:BoxTypeContentPadding.Left,wf:BoxTypeContentPaddingLeft)Number:double";
 
            #endregion
   #region BoxTypeContentPaddingRight
            // Same form, with .Right.
            metadata["BoxTypeContentPaddingRight"] = "(w:BoxTypeContentPadding.Right,wf:BoxTypeContentPaddingRight)Number:double";
 
            #endregion
   #region BoxTypeContentPaddingTop
            // Last BoxType padding side.
            metadata["BoxTypeContentPaddingTop"] = "(w:BoxTypeContentPadding.Top,wf:BoxTypeContentPaddingTop)Number:double";
 
            #endregion
   #region BoxTypeUnderlineWidth
            // The BoxType underline widths, again with no focus width.
            metadata["BoxTypeUnderlineWidth"] = "Number:double";
 
            #endregion
   #region BoxTypeUnderlineRippleWidth
            // The ripple width for the Box display type.
            metadata["BoxTypeUnderlineRippleWidth"] = "Number:double";
 
            #endregion
   #region BoxTypeHoverUnderlineWidth
            // The hover width for the Box display type.
            metadata["BoxTypeHoverUnderlineWidth"] = "Number:double";
 
            #endregion
   #region BoxTypeUnderlineColor
            // The BoxType underline colours: plain, ripple, hover, focus.
            metadata["BoxTypeUnderlineColor"] = "Brush";
 
            #endregion
   #region BoxTypeUnderlineRippleColor
            // The ripple colour for the Box display type.
            metadata["BoxTypeUnderlineRippleColor"] = "Brush";
 
            #endregion
   #region BoxTypeHoverUnderlineColor
            // The hover colour for the Box display type.
            metadata["BoxTypeHoverUnderlineColor"] = "Brush";
 
            #endregion
   #region BoxTypeFocusUnderlineColor
            // The focus colour for the Box display type.
            metadata["BoxTypeFocusUnderlineColor"] = "Brush";
 
            #endregion
   #region BoxTypeUnderlineOpacity
            // The five BoxType opacity keys follow.
            metadata["BoxTypeUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region BoxTypeHoverUnderlineOpacity
            // The hover opacity for the Box display type.
            metadata["BoxTypeHoverUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region BoxTypeFocusUnderlineOpacity
            // The focus opacity for the Box display type.
            metadata["BoxTypeFocusUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region BoxTypeFocusUnderlineRippleOpacity
            // The focus ripple opacity for the Box display type.
            metadata["BoxTypeFocusUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region BoxTypeUnderlineRippleOpacity
            // Last BoxType opacity key.
            metadata["BoxTypeUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region BoxTypeBackgroundColor
            // Closes the BoxType group.
            metadata["BoxTypeBackgroundColor"] = "Brush";
 
            #endregion
   #region BorderTypeBorderWidth
            // The BorderType group has the same layout as LineType and BoxType, matching the third
            // name, Border.
            metadata["BorderTypeBorderWidth"] = "Number:double";
 
            #endregion
   #region BorderTypeFocusBorderWidth
            // The focus border width for the Border display type.
            metadata["BorderTypeFocusBorderWidth"] = "Number:double";
 
            #endregion
   #region BorderTypeFocusBorderColor
            // The focus border colour for the Border display type.
            metadata["BorderTypeFocusBorderColor"] = "Brush";
 
            #endregion
   #region BorderTypeBorderColor
            // The border colour for the Border display type.
            metadata["BorderTypeBorderColor"] = "Brush";
 
            #endregion
   #region BorderTypeCornerRadiusBottomRight
            // The w: path is BorderTypeCornerRadius.BottomRight. The prefix BorderType is
            // prepended even though the property name part also contains "Border".
            metadata["BorderTypeCornerRadiusBottomRight"] = "(w:BorderTypeCornerRadius.BottomRight,wf:BorderTypeCornerRadiusBottomRight)Number:double";
 
            #endregion
   #region BorderTypeCornerRadiusBottomLeft
            // Same form, with .BottomLeft.
            metadata["BorderTypeCornerRadiusBottomLeft"] = "(w:BorderTypeCornerRadius.BottomLeft,wf:BorderTypeCornerRadiusBottomLeft)Number:double";
 
            #endregion
   #region BorderTypeCornerRadiusTopLeft
            // Same form, with .TopLeft.
            metadata["BorderTypeCornerRadiusTopLeft"] = "(w:BorderTypeCornerRadius.TopLeft,wf:BorderTypeCornerRadiusTopLeft)Number:double";
 
            #endregion
   #region BorderTypeCornerRadiusTopRight
            // Last BorderType corner.
            metadata["BorderTypeCornerRadiusTopRight"] = "(w:BorderTypeCornerRadius.TopRight,wf:BorderTypeCornerRadiusTopRight)Number:double";
 
            #endregion
   #region BorderTypeContentPaddingBottom
            // The padding path is BorderTypeContentPadding.Bottom.
            metadata["BorderTypeContentPaddingBottom"] = "(w:BorderTypeContentPadding.Bottom,wf:BorderTypeContentPaddingBottom)Number:double";
 
            #endregion
   #region BorderTypeContentPaddingLeft
            // Same form, with .Left.
            metadata["BorderTypeContentPaddingLeft"] = "(w:BorderTypeContentPadding.Left,wf:BorderTypeContentPaddingLeft)Number:double";
 
            #endregion
   #region BorderTypeContentPaddingRight
            // Same form, with .Right.
            metadata["BorderTypeContentPaddingRight"] = "(w:BorderTypeContentPadding.Right,wf:BorderTypeContentPaddingRight)Number:double";
 
            #endregion
   #region BorderTypeContentPaddingTop
            // Last BorderType padding side.
            metadata["BorderTypeContentPaddingTop"] = "(w:BorderTypeContentPadding.Top,wf:BorderTypeContentPaddingTop)Number:double";
 
            #endregion
   #region BorderTypeUnderlineWidth
            // The BorderType underline widths, with no focus width.
            metadata["BorderTypeUnderlineWidth"] = "Number:double";
 
            #endregion
   #region BorderTypeUnderlineRippleWidth
            // The ripple width for the Border display type.
            metadata["BorderTypeUnderlineRippleWidth"] = "Number:double";
 
            #endregion
   #region BorderTypeHoverUnderlineWidth
            // The hover width for the Border display type.
            metadata["BorderTypeHoverUnderlineWidth"] = "Number:double";
 
            #endregion
   #region BorderTypeUnderlineColor
            // The BorderType underline colours: plain, ripple, hover, focus.
            metadata["BorderTypeUnderlineColor"] = "Brush";
 
            #endregion
   #region BorderTypeUnderlineRippleColor
            // The ripple colour for the Border display type.
            metadata["BorderTypeUnderlineRippleColor"] = "Brush";
 
            #endregion
   #region BorderTypeHoverUnderlineColor
            // The hover colour for the Border display type.
            metadata["BorderTypeHoverUnderlineColor"] = "Brush";
 
            #endregion
   #region BorderTypeFocusUnderlineColor
            // The focus colour for the Border display type.
            metadata["BorderTypeFocusUnderlineColor"] = "Brush";
 
            #endregion
   #region BorderTypeUnderlineOpacity
            // The five BorderType opacity keys follow.
            metadata["BorderTypeUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region BorderTypeHoverUnderlineOpacity
            // The hover opacity for the Border display type.
            metadata["BorderTypeHoverUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region BorderTypeFocusUnderlineOpacity
            // The focus opacity for the Border display type.
            metadata["BorderTypeFocusUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region BorderTypeFocusUnderlineRippleOpacity
            // The focus ripple opacity for the Border display type.
            metadata["BorderTypeFocusUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region BorderTypeUnderlineRippleOpacity
            // Last BorderType opacity key.
            metadata["BorderTypeUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region BorderTypeBackgroundColor
            // Closes the BorderType group.
            metadata["BorderTypeBackgroundColor"] = "Brush";
 
            #endregion
   #region SearchTypeBorderWidth
            // The SearchType group is the last of the four per-display-type groups and matches
            // Search, the fourth DisplayType name.
            metadata["SearchTypeBorderWidth"] = "Number:double";
 
            #endregion
   #region SearchTypeFocusBorderWidth
            // The focus border width for the Search display type.
            metadata["SearchTypeFocusBorderWidth"] = "Number:double";
 
            #endregion
   #region SearchTypeFocusBorderColor
            // The focus border colour for the Search display type.
            metadata["SearchTypeFocusBorderColor"] = "Brush";
 
            #endregion
   #region SearchTypeBorderColor
            // The border colour for the Search display type.
            metadata["SearchTypeBorderColor"] = "Brush";
 
            #endregion
   #region SearchTypeCornerRadiusBottomRight
            // The w: path is SearchTypeCornerRadius.BottomRight.
            metadata["SearchTypeCornerRadiusBottomRight"] = "(w:SearchTypeCornerRadius.BottomRight,wf:SearchTypeCornerRadiusBottomRight)Number:double";
 
            #endregion
   #region SearchTypeCornerRadiusBottomLeft
            // Same form, with .BottomLeft.
            metadata["SearchTypeCornerRadiusBottomLeft"] = "(w:SearchTypeCornerRadius.BottomLeft,wf:SearchTypeCornerRadiusBottomLeft)Number:double";
 
            #endregion
   #region SearchTypeCornerRadiusTopLeft
            // Same form, with .TopLeft.
            metadata["SearchTypeCornerRadiusTopLeft"] = "(w:SearchTypeCornerRadius.TopLeft,wf:SearchTypeCornerRadiusTopLeft)Number:double";
 
            #endregion
   #region SearchTypeCornerRadiusTopRight
            // Last SearchType corner.
            metadata["SearchTypeCornerRadiusTopRight"] = "(w:SearchTypeCornerRadius.TopRight,wf:SearchTypeCornerRadiusTopRight)Number:double";
 
            #endregion
   #region SearchTypeContentPaddingBottom
            // The padding path is SearchTypeContentPadding.Bottom.
            metadata["SearchTypeContentPaddingBottom"] = "(w:SearchTypeContentPadding.Bottom,wf:SearchTypeContentPaddingBottom)Number:double";
 
            #endregion
   #region SearchTypeContentPaddingLeft
            // Same form, with .Left.
            metadata["SearchTypeContentPaddingLeft"] = "(w:SearchTypeContentPadding.Left,wf:SearchTypeContentPaddingLeft)Number:double";
 
            #endregion
   #region SearchTypeContentPaddingRight
            // Same form, with .Right.
            metadata["SearchTypeContentPaddingRight"] = "(w:SearchTypeContentPadding.Right,wf:SearchTypeContentPaddingRight)Number:double";
 
            #endregion
   #region SearchTypeContentPaddingTop
            // Last SearchType padding side.
            metadata["SearchTypeContentPaddingTop"] = "(w:SearchTypeContentPadding.Top,wf:SearchTypeContentPaddingTop)Number:double";
 
            #endregion
   #region SearchTypeUnderlineWidth
            // The SearchType underline widths, with no focus width.
            metadata["SearchTypeUnderlineWidth"] = "Number:double";
 
            #endregion
   #region SearchTypeUnderlineRippleWidth
            // The ripple width for the Search display type.
            metadata["SearchTypeUnderlineRippleWidth"] = "Number:double";
 
            #endregion
   #region SearchTypeHoverUnderlineWidth
            // The hover width for the Search display type.
            metadata["SearchTypeHoverUnderlineWidth"] = "Number:double";
 
            #endregion
   #region SearchTypeUnderlineColor
            // The SearchType underline colours: plain, ripple, hover, focus.
            metadata["SearchTypeUnderlineColor"] = "Brush";
 
            #endregion
   #region SearchTypeUnderlineRippleColor
            // The ripple colour for the Search display type.
            metadata["SearchTypeUnderlineRippleColor"] = "Brush";
 
            #endregion
   #region SearchTypeHoverUnderlineColor
            // The hover colour for the Search display type.
            metadata["SearchTypeHoverUnderlineColor"] = "Brush";
 
            #endregion
   #region SearchTypeFocusUnderlineColor
            // The focus colour for the Search display type.
            metadata["SearchTypeFocusUnderlineColor"] = "Brush";
 
            #endregion
   #region SearchTypeUnderlineOpacity
            // The five SearchType opacity keys follow.
            metadata["SearchTypeUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region SearchTypeHoverUnderlineOpacity
            // The hover opacity for the Search display type.
            metadata["SearchTypeHoverUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region SearchTypeFocusUnderlineOpacity
            // The focus opacity for the Search display type.
            metadata["SearchTypeFocusUnderlineOpacity"] = "Number:double";
 
            #endregion
   #region SearchTypeFocusUnderlineRippleOpacity
            // The focus ripple opacity for the Search display type.
            metadata["SearchTypeFocusUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region SearchTypeUnderlineRippleOpacity
            // Last SearchType opacity key.
            metadata["SearchTypeUnderlineRippleOpacity"] = "Number:double";
 
            #endregion
   #region SearchTypeBackgroundColor
            // Closes the last display-type group. The remaining keys are state flags and a few
            // standalone entries.
            metadata["SearchTypeBackgroundColor"] = "Brush";
 
            #endregion
   #region IsExpanded
            // State flags are plain "Boolean" entries with no prefix.
            metadata["IsExpanded"] = "Boolean";
 
            #endregion
   #region IsHovered
            // The hover state flag, typed like IsExpanded.
            metadata["IsHovered"] = "Boolean";
 
            #endregion
   #region IsFocused
            // The focus state flag, typed like IsExpanded.
            metadata["IsFocused"] = "Boolean";
 
            #endregion
   #region ActualIsExpanded
            // Described separately from IsExpanded, with the same Boolean type, like the other
            // Actual and non-Actual pairs.
            metadata["ActualIsExpanded"] = "Boolean";
 
            #endregion
   #region FocusBorderColor
            // Written here, apart from the border keys above, but with the same "Brush" type as
            // BorderColor.
            metadata["FocusBorderColor"] = "Brush";
 
            #endregion
   #region Id
            // A plain string entry with no prefix.
            metadata["Id"] = "String";
 
            #endregion
   #region Disabled
            // The only Boolean in this table with a prefix: w:, xam: and wf: all give IsDisabled.
            // The same string is used for Disabled in LabelDescriptionMetadata.
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
 
            #endregion
   #region Inputs
            // The collection entry holds three names after "Collection": InputGroupItem,
            // InputGroupInputCollection and InputGroupItem again. InputGroupItem is the name
            // registered by InputGroupItemDescriptionMetadata, whose description type
            // LabelDescription derives from.
            metadata["Inputs"] = "Collection:InputGroupItem:InputGroupInputCollection:InputGroupItem";
 
            #endregion
 }

        #endregion

        #region Register

        /// <summary>
        /// Called by InputGroupDescriptionModule.Register after the child content, input and label
        /// modules have registered.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
 
            // Runs first so that _metadata is non-null when it is passed to context.Register
            // below.
            EnsureMetadata(context);



            // The lambda builds a new InputGroupDescription each time it is invoked. Both
            // registrations use the literal "InputGroup", so a rename must change both.
            context.RegisterDescriptionConstructor("InputGroup", ()=>new InputGroupDescription());
            // Passes the shared static dictionary itself, the same instance given to every other
            // context.
            context.Register("InputGroup", _metadata);



        }
        #endregion



    }
}
