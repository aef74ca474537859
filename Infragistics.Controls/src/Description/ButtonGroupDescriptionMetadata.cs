/*
 * Builds one static name-to-tag dictionary describing ButtonGroupDescription's properties and
 * registers it, together with a constructor, into a TypeDescriptionContext. Register first calls
 * EnsureMetadata, which fills the dictionary on first use. Then, only for a context that has not
 * yet seen the dictionary, EnsureMetadata marks it seen and registers the selection-changed
 * event-args type. Register then always hands the context a constructor lambda and the same shared
 * dictionary. FillMetadata keys entries by PascalCase property name, matching the names the
 * description's setters pass to MarkDirty.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class for holding ButtonGroup metadata and registering it into a context.
    /// </summary>
    public class ButtonGroupDescriptionMetadata
    {
        /// <summary>
        /// Static, so the dictionary is shared by every context and every call. It stays null until
        /// the first EnsureMetadata.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Lazily creates and fills the dictionary once. Later calls reuse the same instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The early return skips only MarkSeen and the event-args registration. Register still
            // runs its two context calls afterwards, even for a context that has already seen this
            // dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // The dictionary is marked seen before the nested registration runs.
            context.MarkSeen(_metadata);

			// Runs once per context, on the first time that context meets this dictionary.
			ButtonGroupSelectionChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:XButtonGroup";
            metadata["DisplayType"] = "ExportedType:string:ButtonGroupDisplayStyle";
			// The listed names pair with the ExportedType tag on the line above.
			metadata["DisplayType@names"] = "Flat;Outlined";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            // SelectedIndices is tagged as an array of int, matching its int[] type.
            metadata["SelectedIndices"] = "Array:int";
            metadata["ActualItemCornerRadius"] = "Number:double";
            metadata["ActualItemBackgroundColor"] = "Brush";
            metadata["ActualItemDisabledBackgroundColor"] = "Brush";
            metadata["ActualItemTextColor"] = "Brush";
            metadata["ActualItemDisabledTextColor"] = "Brush";
            metadata["ActualItemBorderColor"] = "Brush";
            metadata["ActualItemDisabledBorderColor"] = "Brush";
            metadata["ActualItemBorderWidth"] = "Number:double";
            metadata["ActualSelectedItemBackgroundColor"] = "Brush";
            metadata["ActualSelectedItemTextColor"] = "Brush";
            metadata["ActualItemHoverBackgroundColor"] = "Brush";
            metadata["ActualItemHoverTextColor"] = "Brush";
            metadata["ActualSelectedItemHoverBackgroundColor"] = "Brush";
            metadata["ActualSelectedItemHoverTextColor"] = "Brush";
            metadata["ItemCornerRadius"] = "Number:double";
            metadata["ItemBackgroundColor"] = "Brush";
            metadata["ItemDisabledBackgroundColor"] = "Brush";
            metadata["ItemTextColor"] = "Brush";
            metadata["ItemDisabledTextColor"] = "Brush";
            metadata["ItemHoverBackgroundColor"] = "Brush";
            metadata["ItemBorderColor"] = "Brush";
            metadata["ItemDisabledBorderColor"] = "Brush";
            metadata["ItemBorderWidth"] = "Number:double";
            metadata["ItemHoverTextColor"] = "Brush";
            metadata["SelectedItemBackgroundColor"] = "Brush";
            metadata["SelectedItemTextColor"] = "Brush";
            metadata["SelectedItemHoverBackgroundColor"] = "Brush";
            metadata["SelectedItemHoverTextColor"] = "Brush";
            metadata["OutlinedItemCornerRadius"] = "Number:double";
            metadata["OutlinedItemBackgroundColor"] = "Brush";
            metadata["OutlinedItemDisabledBackgroundColor"] = "Brush";
            metadata["OutlinedItemTextColor"] = "Brush";
            metadata["OutlinedItemDisabledTextColor"] = "Brush";
            metadata["OutlinedItemHoverBackgroundColor"] = "Brush";
            metadata["OutlinedItemBorderColor"] = "Brush";
            metadata["OutlinedItemDisabledBorderColor"] = "Brush";
            metadata["OutlinedItemBorderWidth"] = "Number:double";
            metadata["OutlinedItemHoverTextColor"] = "Brush";
            metadata["OutlinedSelectedItemBackgroundColor"] = "Brush";
            metadata["OutlinedSelectedItemTextColor"] = "Brush";
            metadata["OutlinedSelectedItemHoverBackgroundColor"] = "Brush";
            metadata["OutlinedSelectedItemHoverTextColor"] = "Brush";
            metadata["FlatItemCornerRadius"] = "Number:double";
            metadata["FlatItemBackgroundColor"] = "Brush";
            metadata["FlatItemDisabledBackgroundColor"] = "Brush";
            metadata["FlatItemTextColor"] = "Brush";
            metadata["FlatItemDisabledTextColor"] = "Brush";
            metadata["FlatItemHoverBackgroundColor"] = "Brush";
            metadata["FlatItemBorderColor"] = "Brush";
            metadata["FlatItemDisabledBorderColor"] = "Brush";
            metadata["FlatItemBorderWidth"] = "Number:double";
            metadata["FlatItemHoverTextColor"] = "Brush";
            metadata["FlatSelectedItemBackgroundColor"] = "Brush";
            metadata["FlatSelectedItemTextColor"] = "Brush";
            metadata["FlatSelectedItemHoverBackgroundColor"] = "Brush";
            metadata["FlatSelectedItemHoverTextColor"] = "Brush";
            metadata["Orientation"] = "ExportedType:string:ButtonGroupOrientation";
			metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["Id"] = "String";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["IsMultiSelect"] = "Boolean";
            // The Buttons tag is a colon-separated Collection entry, unlike the simple tags used
            // for the other members.
            metadata["Buttons"] = "Collection:Button:ButtonGroupButtonCollection:Button";
			// The key keeps the Ref suffix of the property name, while the tag ends with the
			// camelCase event name.
			metadata["SelectionChangedRef"] = "EventRef::selectionChanged";
        }

        /// <summary>
        /// Registers ButtonGroup into a provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context into which to register the type.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first so that _metadata is no longer null when it is passed to
            // context.Register below.
            EnsureMetadata(context);
            // The lambda builds a new, empty description on each call, with every field at its
            // default value.
            context.RegisterDescriptionConstructor("ButtonGroup", () => { return new ButtonGroupDescription(); });
            context.Register("ButtonGroup", _metadata);
        }
    }
}
