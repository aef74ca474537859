/*
 * Registers a package import for each imported type name. A name may carry a package after a
 * colon, as "Type:package". The name is stripped of a trailing "Component" and a leading prefix.
 * The package is then chosen, in order, from "__importTypes" plus platform metadata on the bare
 * name, from the same metadata on "Web" plus the name, from the package after the colon, or else
 * from "igniteui-" + platformLower + "-" + packageName. The import is always keyed by the
 * unstripped name before any colon.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    internal class WebImportsHalper
    {
        internal static void CollectImportsOverride(CodeGeneratingRendererResult result, string platformLower, string packageName, string prefix, TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            
            foreach (string key in importedTypes)
            {
                string type = key;
                string originalKey = type;
                string packageOverride = null;

                // Only the first two parts are used, e.g. "IgcFooComponent:pkg" gives type
                // IgcFooComponent, package pkg and import key IgcFooComponent.
                if (type.Contains(":"))
                {
                    string[] parts = type.Split(':');
                    type = parts[0];
                    packageOverride = parts[1];
                    originalKey = type;
                }

                if (type.EndsWith("Component"))
                {
                    type = type.Substring(0, type.Length - ("Component".Length));
                }
                // Stripping happens only at the ends, e.g. prefix "Igc" with IgcGridComponent
                // leaves Grid for the metadata lookups.
                if (type.StartsWith(prefix))
                {
                    type = type.Substring(prefix.Length);
                }

                var importTypeMetadata = context.GetMetadata(type, "__importTypes" + result.Platform.ToString());

                if (importTypeMetadata != null)
                {
                    imports.AddPackageImport(importTypeMetadata.SpecificExternalType, originalKey);
                }
                else if (context.GetMetadata("Web" + type, "__importTypes" + result.Platform.ToString()) != null)
                {
                    imports.AddPackageImport(context.GetMetadata("Web" + type, "__importTypes" + result.Platform.ToString()).SpecificExternalType, originalKey);
                }
                else if (packageOverride != null)
                {
                    imports.AddPackageImport(packageOverride, originalKey);
                }
                else
                {
                    imports.AddPackageImport("igniteui-" + platformLower + "-" + packageName, originalKey);
                }
            }

        }

        /// <summary>
        /// True only with "__isPlainObject" metadata and no "__marshalByValue" metadata.
        /// </summary>
        public virtual bool IsPlainType(string originalType, TypeDescriptionContext context)
        {
            bool isPlain = false;

            if (context.GetMetadata(originalType, "__isPlainObject") != null && context.GetMetadata(originalType, "__marshalByValue") == null)
            {
                isPlain = true;
            }

            return isPlain;
        }
    }
}
