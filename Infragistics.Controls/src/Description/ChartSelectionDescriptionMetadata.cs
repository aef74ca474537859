/*
 * Builds the ChartSelection property-type dictionary on first use and registers it with a factory
 * for ChartSelectionDescription. On a context that has not yet seen the dictionary, it also
 * registers the Series and SeriesMatcher metadata, the two types the ExportedType entries name.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    public class ChartSelectionDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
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
            SeriesDescriptionMetadata.Register(context);
            SeriesMatcherDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            // Item is recorded as Unknown, in line with the property's untyped Object.
            metadata["Item"] = "Unknown";
            metadata["Series"] = "ExportedType:Series";
            metadata["Matcher"] = "ExportedType:SeriesMatcher";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartSelection", () => new ChartSelectionDescription());
            context.Register("ChartSelection", _metadata);
        }
    }
}
