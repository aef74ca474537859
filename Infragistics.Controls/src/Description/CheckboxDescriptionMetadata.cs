/*
 * Fills a static dictionary with the Checkbox property types on first use and registers it under
 * Checkbox, with a factory for CheckboxDescription. The first time a context sees that dictionary,
 * EnsureMetadata also registers the CheckboxChangeEventArgs metadata alongside the ChangeRef event
 * entry. Register runs EnsureMetadata first because _metadata stays null until FillMetadata has
 * populated it.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    public class CheckboxDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context already has this dictionary, the method returns before MarkSeen and
            // the event-args registration. Register still registers the constructor and dictionary
            // again afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            CheckboxChangeEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // The other metadata classes write a __marshalByValue entry here. This one records
            // __qualifiedNameTS as a String with the value XCheckbox instead, and
            // CheckboxDescription has no marshal fields.
            metadata["__qualifiedNameTS"] = "String:XCheckbox";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["UncheckedBackgroundColor"] = "Brush";
            metadata["ActualUncheckedBackgroundColor"] = "Brush";
            metadata["CheckedBackgroundColor"] = "Brush";
            metadata["TickColor"] = "Brush";
            metadata["ActualTickColor"] = "Brush";
            metadata["UncheckedBorderColor"] = "Brush";
            metadata["CheckedBorderColor"] = "Brush";
            metadata["ActualUncheckedBorderColor"] = "Brush";
            metadata["ActualCheckedBorderColor"] = "Brush";
            metadata["BorderWidth"] = "Number:double";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["CornerRadius"] = "Number:double";
            metadata["TickStrokeWidth"] = "Number:double";
            metadata["ActualTickStrokeWidth"] = "Number:double";
            metadata["ActualCornerRadius"] = "Number:double";
            metadata["ActualCheckedBackgroundColor"] = "Brush";
            metadata["InputId"] = "String";
            metadata["Id"] = "String";
            metadata["LabelId"] = "String";
            metadata["Name"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["Required"] = "Number:int";
            metadata["AriaLabelledBy"] = "String";
            metadata["AriaLabel"] = "String";
            // ValueRef uses a parenthesized prefix naming Value and is typed DataRef.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            // Focused, Checked, Indeterminate and Disabled carry a parenthesized prefix listing
            // Is-prefixed names before Boolean. DisableRipple and DisableTransitions are plain
            // Boolean.
            metadata["Focused"] = "(w:IsFocused,xam:IsFocused,wf:IsFocused)Boolean";
            metadata["LabelPosition"] = "ExportedType:string:CheckboxLabelPosition";
            metadata["LabelPosition@names"] = "After;Before";
            metadata["DisableRipple"] = "Boolean";
            metadata["Checked"] = "(w:IsChecked,xam:IsChecked,wf:IsChecked)Boolean";
            metadata["Indeterminate"] = "(w:IsIndeterminate,xam:IsIndeterminate,wf:IsIndeterminate)Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["DisableTransitions"] = "Boolean";
            // Recorded as an event reference to change, in line with the ChangeRef property's
            // NativeProperty marking.
            metadata["ChangeRef"] = "EventRef::change";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Checkbox", () => new CheckboxDescription());
            context.Register("Checkbox", _metadata);
        }
    }
}
