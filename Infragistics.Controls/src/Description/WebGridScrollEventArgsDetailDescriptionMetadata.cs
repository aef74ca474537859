/*
 * Builds and registers metadata for "WebGridScrollEventArgsDetail". The table starts from the base
 * event args detail entries, then adds this type's settings and its three properties. The static
 * table is filled once, the HasMetadata check precedes MarkSeen, and no dependent type is
 * registered.
 */
using Infragistics.Controls.Description;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebGridScrollEventArgsDetailDescriptionMetadata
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
            // Base entries are written first so the assignments below win on any shared key.
            // Nothing is removed afterwards, so "__skipSuffix" stays set.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridScrollEventArgsDetail";
                metadata["__packageNameWC"] = "String:grids";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
                metadata["__marshalByValue"] = "Boolean";
                metadata["__skipSuffix"] = "Boolean";
                // Property tags mirror the C# types: string as "String", object as "Unknown",
                // double as "Number:double".
                metadata["Direction"] = "String";
            metadata["Event"] = "Unknown";
            metadata["ScrollPosition"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Builds the table before the two registrations, which run on every call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridScrollEventArgsDetail", () => new WebGridScrollEventArgsDetailDescription());
            context.Register("WebGridScrollEventArgsDetail", _metadata);
        }
    }
}
