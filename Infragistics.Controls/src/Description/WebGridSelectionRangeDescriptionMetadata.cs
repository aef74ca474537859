/*
 * Builds and registers metadata for "WebGridSelectionRange". A static table is filled once, then
 * the context is consulted with HasMetadata before MarkSeen. Every Register call adds a
 * constructor and the table under that name. All four properties are numeric, so no dependent type
 * is registered.
 */
using Infragistics.Controls.Description;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebGridSelectionRangeDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridSelectionRange";
                metadata["__packageNameWC"] = "String:grids";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
                // This table carries both "__isPlainObject" and "__isTSPlainInterface" alongside
                // "__marshalByValue"; each is a presence flag with only the "Boolean" tag.
                metadata["__isPlainObject"] = "Boolean";
                metadata["__marshalByValue"] = "Boolean";
                metadata["__skipSuffix"] = "Boolean";
                metadata["__isTSPlainInterface"] = "Boolean";
                // One "Number:double" entry per bound property. The keys match the C# property
                // names exactly, which is also the name each setter passes to MarkDirty.
                metadata["RowStart"] = "Number:double";
            metadata["RowEnd"] = "Number:double";
            metadata["ColumnStart"] = "Number:double";
            metadata["ColumnEnd"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Has to run before context.Register so that a non-null table is passed.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridSelectionRange", () => new WebGridSelectionRangeDescription());
            context.Register("WebGridSelectionRange", _metadata);
        }
    }
}
