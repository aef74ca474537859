/*
 * Supplies the metadata and constructor for WebSelectDescription under "WebSelect", the type
 * behind the igc-select tag. FillMetadata layers these entries over the combo-box-like base
 * entries. Once per context, EnsureMetadata also registers the event-args description types named
 * after the select's events.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebSelectDescription" /> type.
    /// </summary>
    public class WebSelectDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // Registered after MarkSeen, so any registration chain that leads back to WebSelect
            // stops at the seen check.
            WebSelectItemComponentEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first, and every assignment below replaces a base entry with the
            // same key, for example Value or Disabled if the base defines them.
            WebBaseComboBoxLikeDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Select";
            metadata["__tagNameWC"] = "String:igc-select";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Value"] = "String";
            metadata["Outlined"] = "Boolean";
            metadata["Autofocus"] = "Boolean";
            metadata["Distance"] = "Number:double";
            metadata["Label"] = "String";
            metadata["Placeholder"] = "String";
            metadata["Placement"] = "ExportedType:string:DropdownPlacement";
            // Placement allows twelve semicolon-separated names, from Top through LeftEnd.
            metadata["Placement@names"] = "Top;TopStart;TopEnd;Bottom;BottomStart;BottomEnd;Right;RightStart;RightEnd;Left;LeftStart;LeftEnd";
            metadata["ScrollStrategy"] = "ExportedType:string:SelectScrollStrategy";
            // A semicolon-separated list in the same form as the @names entries: WebComponents and
            // React here, then Scroll, Block and Close as the strategy names.
            metadata["ScrollStrategy@stringUnion"] = "WebComponents;React";
            metadata["ScrollStrategy@names"] = "Scroll;Block;Close";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            // Event properties are keyed with a Ref suffix and map to client event names in the
            // form "EventRef::name"; for example, ChangeRef maps to change.
            metadata["ChangeRef"] = "EventRef::change";
            metadata["BlurRef"] = "EventRef::blur";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebSelectDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSelect", () => new WebSelectDescription());
            context.Register("WebSelect", _metadata);
        }

        public WebSelectDescriptionMetadata()
        {
        }
    }

}
