/*
 * Registers the list type. A static dictionary is filled once with its tag, import and Size
 * entries and marked as seen on the given context. It is then registered under the WebList key
 * together with a factory that creates WebListDescription.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebListDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// The first call in the process fills the dictionary. Each context then gets MarkSeen at
        /// most once, and no other types are registered from here.
        /// </summary>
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
                
                metadata["__qualifiedNameTS"] = "String:List";
                metadata["__tagNameWC"] = "String:igc-list";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
                // This is the same Size entry and names list as in the icon and input-base
                // metadata.
                metadata["Size"] = "ExportedType:string:SizableComponentSize";
                metadata["Size@names"] = "Large;Small;Medium";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebList", () => {
                return new WebListDescription();
            });
            context.Register("WebList", _metadata);
        }
    }
}
