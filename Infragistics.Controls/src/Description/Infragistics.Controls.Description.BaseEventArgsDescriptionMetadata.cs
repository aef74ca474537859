/*
 * Registers WebBaseEventArgs with a TypeDescriptionContext: a static metadata dictionary filled
 * once, a constructor delegate and, through EnsureMetadata, the WebBaseEventArgsDetail type that
 * the Detail entry refers to. Unlike the step-change metadata, its type-level keys name the grids
 * package, with separate import paths for overrides and for types.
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
    public class WebBaseEventArgsDescriptionMetadata
    {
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
            // Registered after MarkSeen, and only when the context did not already report this
            // dictionary.
            WebBaseEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:BaseEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // An ExportedType naming WebBaseEventArgsDetail; this is why EnsureMetadata registers
            // that type.
            metadata["Detail"] = "ExportedType:WebBaseEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebBaseEventArgs", () =>
            {
            	return new WebBaseEventArgsDescription();
            });
            // The same static dictionary is handed to every context this runs on.
            context.Register("WebBaseEventArgs", _metadata);
        }
    }
}
