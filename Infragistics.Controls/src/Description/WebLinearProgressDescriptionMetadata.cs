/*
 * Registers the linear-progress type. FillMetadata copies the progress-base entries and then adds
 * or replaces linear-progress ones, and EnsureMetadata builds that static dictionary once and
 * marks it on the context. Register then adds a factory and the dictionary under
 * WebLinearProgress.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebLinearProgressDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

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

            // No dependent types are registered after marking, unlike in the input and
            // layout-change metadata.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so any key below that the base also writes ends up
            // with the value set here.
            WebProgressBaseDescriptionMetadata.FillMetadata(metadata);
                
                metadata["__qualifiedNameTS"] = "String:LinearProgress";
                metadata["__tagNameWC"] = "String:igc-linear-progress";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
                metadata["Striped"] = "Boolean";
                metadata["LabelAlign"] = "ExportedType:string:LinearProgressLabelAlign";
                metadata["LabelAlign@stringUnion"] = "WebComponents;React";
                // LabelAlign allows six alignment names, separated by semicolons.
                metadata["LabelAlign@names"] = "Bottom;Top;TopStart;TopEnd;BottomStart;BottomEnd";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebLinearProgress", () => {
                return new WebLinearProgressDescription();
            });
            context.Register("WebLinearProgress", _metadata);
        }
    }
}
