/*
 * Describes a template context object holding one pivot value under Implicit, and registers its
 * metadata. The type is flagged for marshalling by value in two places: private static fields on
 * the class and the "__marshalByValue" metadata flag. Its metadata class fills the static
 * dictionary once and registers the pivot value metadata when a context first sees it. It then
 * publishes the constructor and the dictionary under "WebPivotGridValueTemplateContext".
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Infragistics.Framework.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;



namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPivotGridValueTemplateContextDescription : Description
    {
        /// <summary>
        /// Holds a WebPivotValueDescription, so this context carries the same description type the
        /// pivot grid column uses for its Value.
        /// </summary>
        private WebPivotValueDescription _implicit;

        public virtual string Type { get { return "WebPivotGridValueTemplateContext"; } }

        [ClientName("implicit")]
        public WebPivotValueDescription Implicit
        {
            get
            {
                return _implicit;
            }
            set
            {
                _implicit = value;
                MarkDirty("Implicit");
            }
        }

        
        /// <summary>
        /// Matches the "__marshalByValue" metadata flag, and the alias equals the
        /// "__qualifiedNameTS" name, PivotGridValueTemplateContext.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotGridValueTemplateContext";


        public WebPivotGridValueTemplateContextDescription()
        {
        }
    }

    public class WebPivotGridValueTemplateContextDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The dependent registration is the pivot value metadata, whose own EnsureMetadata goes on
        /// to register the aggregator metadata on first sight.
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
            WebPivotValueDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridValueTemplateContext";
            metadata["__packageNameWC"] = "String:grids";

            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Unlike the column and record metadata, this dictionary sets no __isPlainObject flag;
            // it flags marshalling by value instead.
            metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

            metadata["Implicit"] = "ExportedType:WebPivotValue";
        }

        /// <summary>
        /// Fills the metadata, then registers the factory and the dictionary under the same key on
        /// every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotGridValueTemplateContext", () => { return new WebPivotGridValueTemplateContextDescription(); } );
            context.Register("WebPivotGridValueTemplateContext", _metadata);
        }
    }
}
