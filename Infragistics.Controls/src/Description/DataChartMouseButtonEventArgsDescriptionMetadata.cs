/*
 * Registers the factory and property map for the "DataChartMouseButtonEventArgs" description,
 * building the static map once on first use. Its EnsureMetadata also registers the series and
 * series-viewer descriptions, because the Series and Chart entries refer to those exported types.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using Infragistics.Shared;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description{
    public  class DataChartMouseButtonEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static void EnsureMetadata( TypeDescriptionContext context)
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
            // These calls run only when the context has not yet seen this map, and only after
            // MarkSeen. A second Register on the same context therefore returns early above and
            // does not repeat them.
            SeriesDescriptionMetadata.Register(context);
            SeriesViewerDescriptionMetadata.Register(context);
        }

 		internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    metadata["Handled"] = "Boolean";
                    metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
                    metadata["Series"] = "ExportedType:Series";
                    metadata["Chart"] = "ExportedType:SeriesViewer";
                }

        public static void Register(TypeDescriptionContext context)
        {
                EnsureMetadata(context);
                context.RegisterDescriptionConstructor("DataChartMouseButtonEventArgs", () => { return new  DataChartMouseButtonEventArgsDescription();});
                context.Register("DataChartMouseButtonEventArgs", _metadata);
        }
    }
}
