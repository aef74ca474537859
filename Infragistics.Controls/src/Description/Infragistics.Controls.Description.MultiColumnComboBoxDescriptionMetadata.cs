/*
 * Builds a static table that maps each multi-column combo box property name to a type string. It
 * registers that table with a TypeDescriptionContext, together with a factory that makes a
 * MultiColumnComboBoxDescription. Register is the entry point. EnsureMetadata fills the shared
 * dictionary on first use through FillMetadata, which ends by calling RegisterOtherMetadata.
 * EnsureMetadata then lets the context mark the dictionary seen and registers the event-argument
 * description types. Every context is handed the same dictionary instance, so all contexts receive
 * identical keys and values.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    public class MultiColumnComboBoxDescriptionMetadata
    {
        /// <summary>
        /// Shared by every call and every context. It is null until the first EnsureMetadata and is
        /// never replaced afterwards, so all later registrations reuse the one filled instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Adds entries kept apart from the main list. FillMetadata calls it last, and the indexer
        /// assignment replaces existing values, so a key written here would override an earlier key
        /// of the same name.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
                        // DefaultColumnWidth uses the plain Number:double form, like BorderWidth,
                        // without a parenthesized prefix.
                        metadata["DefaultColumnWidth"] = "Number:double";
        }
        /// <summary>
        /// Does two separate jobs: it fills the static dictionary lazily, and it registers
        /// dependent types for a context. Only the second job is skipped when the context already
        /// reports the dictionary. Register still adds the constructor and the metadata after this
        /// returns, whichever path was taken.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Because of the null test, FillMetadata runs once for the lifetime of the static
            // field. A second context gets the already filled dictionary, not a fresh one.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            // When the context reports that it already has this dictionary, the method returns
            // before MarkSeen and before the sub-type calls. Those calls therefore run only for a
            // context that does not yet report it.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // The mark is set before the sub-type registrations, so it is already in place if any
            // of those calls leads back into this method with the same context.
            context.MarkSeen(_metadata);

            // register any sub types

            GotFocusEventArgsDescriptionMetadata.Register(context);
            LostFocusEventArgsDescriptionMetadata.Register(context);
            // Each argument type registered here sits beside an EventRef entry that FillMetadata
            // adds. For example, KeyEventArgs goes with keyDown and the value-changed arguments go
            // with selectedValueChanged.
            MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata.Register(context);
            MultiColumnComboBoxValueChangedEventArgsDescriptionMetadata.Register(context);
            KeyEventArgsDescriptionMetadata.Register(context);
            InputChangeEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Writes every key through the indexer, so a dictionary that already holds some of these
        /// keys gets their values replaced instead of throwing, as Add would. It is internal and
        /// accepts any dictionary, so it can copy this list into another table as well as fill
        /// _metadata.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                // Values are type strings. Some are simple, such as Boolean, String, Brush or
                // Number:double. Others have colon-separated parts, such as Array:string or
                // ExportedType:string:BaseControlTheme.
                metadata["ShowClearButton"] = "Boolean";

                metadata["Fields"] = "Array:string";

                metadata["BackgroundColor"] = "Brush";

                // Most settable properties come paired with an Actual-prefixed key that has the
                // same type string; for example, BackgroundColor and ActualBackgroundColor both
                // map to Brush.
                metadata["ActualBackgroundColor"] = "Brush";


                // An ExportedType entry is followed by a matching key with the @names suffix,
                // which lists the allowed names separated by semicolons. BaseTheme and
                // ActualBaseTheme carry identical seven-name lists.
                metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";

                metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";


                metadata["ActualBaseTheme"] = "ExportedType:string:BaseControlTheme";

                metadata["ActualBaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";

                metadata["BorderColor"] = "Brush";

                metadata["ActualBorderColor"] = "Brush";

                metadata["BorderWidth"] = "Number:double";

                metadata["ActualBorderWidth"] = "Number:double";

                metadata["ColumnHeadersVisible"] = "Boolean";

                // A parenthesized prefix holds comma-separated key:name pairs ahead of the type.
                // Here w names the nested member ContentPadding.Bottom, while wf keeps the flat
                // ContentPaddingBottom. The type after the closing parenthesis is still
                // Number:double.
                metadata["ContentPaddingBottom"] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";

                metadata["ContentPaddingLeft"] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";

                metadata["ContentPaddingRight"] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";

                metadata["ContentPaddingTop"] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";

                metadata["ActualContentPaddingBottom"] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";

                metadata["ActualContentPaddingLeft"] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";

                metadata["ActualContentPaddingRight"] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";

                metadata["ActualContentPaddingTop"] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";

                // The corner keys follow the padding pattern: each w alias points at one member of
                // CornerRadius, and each wf alias keeps the flat key name.
                metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";

                metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";

                metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";

                metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";

                metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";

                metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";

                metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";

                metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";

                metadata["DataSourceDesiredProperties"] = "Array:string";

                // Density@names lists four names, Auto;Comfortable;Cosy;Compact, and
                // ActualDensity@names repeats the same list, so an edit to one list should be
                // mirrored in the other.
                metadata["Density"] = "ExportedType:string:ControlDisplayDensity";

                metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";


                metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";

                metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";

                metadata["DropDownButtonVisible"] = "Boolean";

                metadata["FocusBorderColor"] = "Brush";

                metadata["ActualFocusBorderColor"] = "Brush";

                metadata["FocusBorderWidth"] = "Number:double";

                metadata["ActualFocusBorderWidth"] = "Number:double";

                metadata["FocusUnderlineColor"] = "Brush";

                metadata["ActualFocusUnderlineColor"] = "Brush";

                metadata["FocusUnderlineOpacity"] = "Number:double";

                metadata["ActualFocusUnderlineOpacity"] = "Number:double";

                metadata["FocusUnderlineRippleOpacity"] = "Number:double";

                metadata["ActualFocusUnderlineRippleOpacity"] = "Number:double";

                metadata["HoverUnderlineColor"] = "Brush";

                metadata["ActualHoverUnderlineColor"] = "Brush";

                metadata["HoverUnderlineOpacity"] = "Number:double";

                metadata["ActualHoverUnderlineOpacity"] = "Number:double";

                metadata["HoverUnderlineWidth"] = "Number:double";

                metadata["ActualHoverUnderlineWidth"] = "Number:double";

                // The aliases map DataSourceRef to ItemsSource under w, xam and wf. Its type
                // string, DataRef::object, has an empty part between the two colons.
                metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";

                metadata["Label"] = "String";

                metadata["LabelTextColor"] = "Brush";

                metadata["ActualLabelTextColor"] = "Brush";

                // Font entries may append a slash and a transform name to an alias, and the web
                // alias points into labelTextStyle rather than a separate font key.
                metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";

                metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";

                // For style and weight, the xam and wf aliases point at LabelFontFamily with a
                // style or weight transform, while w uses LabelFontStyle. The NoMatchesFoundLabel
                // keys and the plain Font keys repeat this shape.
                metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";

                metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";

                metadata["ActualLabelVisible"] = "Boolean";

                metadata["NoMatchesFoundLabel"] = "String";

                metadata["ActualNoMatchesFoundLabel"] = "String";

                metadata["NoMatchesFoundLabelBackgroundColor"] = "Brush";

                metadata["ActualNoMatchesFoundLabelBackgroundColor"] = "Brush";

                metadata["NoMatchesFoundLabelTextColor"] = "Brush";

                metadata["ActualNoMatchesFoundLabelTextColor"] = "Brush";

                metadata["NoMatchesFoundLabelFontFamily"] = "(w:NoMatchesFoundLabelFontFamily/FontFamilyTransform,xam:NoMatchesFoundLabelFontFamily,wf:NoMatchesFoundLabelFontFamily,web:noMatchesFoundLabelTextStyle/FontFamilyTransform)String";

                metadata["NoMatchesFoundLabelFontSize"] = "(w:NoMatchesFoundLabelFontSize,xam:NoMatchesFoundLabelFontSize,wf:NoMatchesFoundLabelFontSize,web:noMatchesFoundLabelTextStyle/FontSizeTransform)Number:double";

                metadata["NoMatchesFoundLabelFontStyle"] = "(w:NoMatchesFoundLabelFontStyle/FontStyleTransform,xam:NoMatchesFoundLabelFontFamily/FontStyleTransform,wf:NoMatchesFoundLabelFontFamily/FontStyleTransform,web:noMatchesFoundLabelTextStyle/FontStyleTransform)String";

                metadata["NoMatchesFoundLabelFontWeight"] = "(w:NoMatchesFoundLabelFontWeight/FontWeightTransform,xam:NoMatchesFoundLabelFontFamily/FontWeightTransform,wf:NoMatchesFoundLabelFontFamily/FontWeightTransform,web:noMatchesFoundLabelTextStyle/FontWeightTransform)String";

                metadata["Placeholder"] = "String";

                metadata["RowSeparatorsVisible"] = "Boolean";

                metadata["TextColor"] = "Brush";

                metadata["ActualTextColor"] = "Brush";

                metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";

                metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";

                metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";

                metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";

                metadata["UnderlineColor"] = "Brush";

                metadata["ActualUnderlineColor"] = "Brush";

                metadata["UnderlineOpacity"] = "Number:double";

                metadata["ActualUnderlineOpacity"] = "Number:double";

                metadata["UnderlineRippleColor"] = "Brush";

                metadata["ActualUnderlineRippleColor"] = "Brush";

                metadata["UnderlineRippleOpacity"] = "Number:double";

                metadata["ActualUnderlineRippleOpacity"] = "Number:double";

                metadata["UnderlineRippleWidth"] = "Number:double";

                metadata["ActualUnderlineRippleWidth"] = "Number:double";

                metadata["UnderlineWidth"] = "Number:double";

                metadata["ActualUnderlineWidth"] = "Number:double";

                metadata["AllowFilter"] = "Boolean";

                // SortMode@names lists five names; the four sort modes come first and None comes
                // last.
                metadata["SortMode"] = "ExportedType:string:SortMode";

                metadata["SortMode@names"] = "SortByOneColumnOnly;SortByMultipleColumns;SortByOneColumnOnlyTriState;SortByMultipleColumnsTriState;None";


                metadata["TextField"] = "String";

                metadata["Text"] = "String";

                // ValueField and ActualValueField are arrays of strings, whereas TextField is a
                // single String.
                metadata["ValueField"] = "Array:string";

                metadata["ActualValueField"] = "Array:string";

                // Value is the only key in this table typed Unknown.
                metadata["Value"] = "Unknown";

                metadata["IsFixed"] = "Boolean";

                metadata["OpenAsChild"] = "Boolean";

                metadata["UseTopLayer"] = "Boolean";



                // Event keys keep the Ref suffix, while the name after EventRef:: drops it and
                // starts in lower case; for example, GotFocusRef maps to gotFocus.
                metadata["GotFocusRef"] = "EventRef::gotFocus";

                metadata["LostFocusRef"] = "EventRef::lostFocus";

                metadata["TextValueChangedRef"] = "EventRef::textValueChanged";

                metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";

                metadata["KeyDownRef"] = "EventRef::keyDown";

                metadata["ChangeRef"] = "EventRef::change";

                metadata["ChangingRef"] = "EventRef::changing";

                metadata["TextChangeRef"] = "EventRef::textChange";

                metadata["ValueChangeRef"] = "EventRef::valueChange";

                // Called last, so its entries land after all those above and would replace any
                // same-named key.
                RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// EnsureMetadata must run first so that _metadata is filled before context.Register
        /// receives it. On the very first call, the opposite order would pass a null dictionary.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registers a factory rather than an instance, so each call to the lambda yields a new
            // MultiColumnComboBoxDescription. The key, MultiColumnComboBox, is the same one used
            // for the metadata on the next line.
            context.RegisterDescriptionConstructor("MultiColumnComboBox", () => { return new MultiColumnComboBoxDescription(); });
            context.Register("MultiColumnComboBox", _metadata);
        }
    }
}
