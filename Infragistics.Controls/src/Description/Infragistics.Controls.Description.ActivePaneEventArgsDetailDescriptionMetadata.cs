/*
 * Builds the string-keyed metadata for the WebActivePaneEventArgsDetail description and registers
 * it with a TypeDescriptionContext. Register first runs EnsureMetadata. On first use,
 * EnsureMetadata fills a static dictionary. Then, on a context that does not yet report that
 * dictionary, it marks it seen and registers the WebContentPane metadata that the NewPane and
 * OldPane entries point to. Register then adds a constructor delegate and the dictionary under the
 * same type name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Events;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Presentation;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Scomponents;
using Infragistics.Data;
using Infragistics_Vectors;

namespace Infragistics.Controls.Description
{
    public class WebActivePaneEventArgsDetailDescriptionMetadata
    {
        /// <summary>
        /// Built by the first EnsureMetadata call and then reused for every context, because the
        /// field is static.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string,string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
			context.MarkSeen(_metadata);
            // Needed because the NewPane and OldPane entries below name WebContentPane as their
            // type. It runs after MarkSeen, so a call that leads back to this type on the same
            // context stops at the HasMetadata check if the context reports it seen.
            WebContentPaneDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActivePaneEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["NewPane"] = "ExportedType:WebContentPane";
            metadata["OldPane"] = "ExportedType:WebContentPane";
        }
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebActivePaneEventArgsDetail", () =>
            {
            	return new WebActivePaneEventArgsDetailDescription();
            });
            context.Register("WebActivePaneEventArgsDetail", _metadata);
        }
    }
}
