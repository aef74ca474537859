/*
 * Registers the "DateTimeColumn" factory and a property map that is built once into a static
 * dictionary and marked seen per context. FillMetadata merges the base grid-column entries first,
 * then adds date-time display and editor entries, so any key written here replaces the base value.
 * Each enumeration-typed entry is followed by an "@names" key listing its members, separated by
 * semicolons.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System.ComponentModel;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description{
    public  class DateTimeColumnDescriptionMetadata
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
        }

 		internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // Base entries go in first; the order matters because the dictionary indexer
                    // replaces an existing key.
                    DataGridColumnDescriptionMetadata.FillMetadata(metadata);
                    metadata["DateTimeFormat"] = "ExportedType:string:DateTimeFormats";
                    metadata["DateTimeFormat@names"] = "DateShort;DateLong;TimeShort;TimeLong;DateTimeShort;DateTimeLong";
                    metadata["FormatString"] = "String";
                    metadata["EditorFormatString"] = "String";
                    metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
                    metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
                    metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
                    metadata["ShowTodayButton"] = "Boolean";
                    metadata["EditorType"] = "ExportedType:string:EditorType";
                    metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
                    // EditorDataSourceRef and EditorDataSource share the same parenthesized
                    // EditorItemsSource prefix, one as a DataRef to object and one as an exported
                    // BaseDataSource.
                    metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
                    metadata["EditorDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
                    metadata["EditorTextField"] = "String";
                    metadata["EditorValueField"] = "String";
                }

        /// <summary>
        /// Calls EnsureMetadata first because _metadata is null until the first fill; the factory
        /// and map are registered again on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
                EnsureMetadata(context);
                context.RegisterDescriptionConstructor("DateTimeColumn", () => { return new  DateTimeColumnDescription();});
                context.Register("DateTimeColumn", _metadata);
        }
    }
}
