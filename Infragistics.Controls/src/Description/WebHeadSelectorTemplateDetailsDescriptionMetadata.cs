/*
 * Builds and registers the property metadata for the head-selector template details type. A static
 * dictionary is filled once, and Register then hands it to a TypeDescriptionContext together with
 * a factory for new description objects. EnsureMetadata has to run first so the dictionary exists
 * before it is registered.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebHeadSelectorTemplateDetailsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the shared dictionary on first use in the process, then records it as seen on this
        /// context. A later call for the same context returns at the check.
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
                
                metadata["__qualifiedNameTS"] = "String:HeadSelectorTemplateDetails";
                metadata["__packageNameWC"] = "String:grids";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
                metadata["__skipSuffix"] = "Boolean";
                // SelectedCount and TotalCount are typed as doubles, the same numeric form the
                // input length limits use.
                metadata["SelectedCount"] = "Number:double";
                metadata["TotalCount"] = "Number:double";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebHeadSelectorTemplateDetails", () => {
                return new WebHeadSelectorTemplateDetailsDescription();
            });
            context.Register("WebHeadSelectorTemplateDetails", _metadata);
        }
    }
}
