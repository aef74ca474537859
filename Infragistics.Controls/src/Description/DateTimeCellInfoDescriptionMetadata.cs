/*
 * Registers the "DateTimeCellInfo" factory and a property map built once into a static dictionary.
 * FillMetadata first copies in the base cell-info entries and then adds the date-time ones, so a
 * key repeated here replaces the base value. EnsureMetadata only marks this map seen on a context
 * and does not register the base cell-info type itself.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using System.ComponentModel;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description{
    public  class DateTimeCellInfoDescriptionMetadata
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
                    // This call must come first, so that entries added after it win over any base
                    // entry with the same name.
                    CellInfoDescriptionMetadata.FillMetadata(metadata);
                    metadata["DateTimeValue"] = "Date";
                    metadata["FormatStringOverride"] = "String";
                    metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
                    // Keys ending in "@mustSetInCode" hold a semicolon-separated list of the
                    // platforms for which FormatSpecifiers carries this marker.
                    metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
                    metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
                    metadata["DateTimeFormat"] = "ExportedType:string:DateTimeFormats";
                    metadata["DateTimeFormat@names"] = "DateShort;DateLong;TimeShort;TimeLong;DateTimeShort;DateTimeLong";
                    metadata["IsOffsetValue"] = "Boolean";
                }

        public static void Register(TypeDescriptionContext context)
        {
                EnsureMetadata(context);
                context.RegisterDescriptionConstructor("DateTimeCellInfo", () => { return new  DateTimeCellInfoDescription();});
                context.Register("DateTimeCellInfo", _metadata);
        }
    }
}
