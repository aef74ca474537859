/*
 * Builds and registers the metadata for the WebTreeSelectionChangeDetail description. Register
 * first runs EnsureMetadata, which fills a shared static dictionary once. On a context's first
 * visit, EnsureMetadata also marks that dictionary seen and registers
 * WebTreeItemDescriptionMetadata for the NewSelection items. Register then binds the type name to
 * a constructor delegate and to the dictionary.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebTreeSelectionChangeDetailDescriptionMetadata
    {
        /// <summary>
        /// Built on the first Register call and reused by every context; this same instance is what
        /// HasMetadata and MarkSeen are given.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
				WebTreeItemDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TreeSelectionChangeDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["NewSelection"] = "Array:WebTreeItemDescription:TreeItem";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTreeSelectionChangeDetail", () => { return new WebTreeSelectionChangeDetailDescription(); });
            context.Register("WebTreeSelectionChangeDetail", _metadata);
        }
	}
}
