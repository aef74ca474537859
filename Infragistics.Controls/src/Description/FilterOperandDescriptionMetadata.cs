/*
 * Builds a static table that maps FilterOperandDescription property names to type strings, and
 * registers it with a TypeDescriptionContext together with a factory for new descriptions. The
 * table is built once per process. Register calls EnsureMetadata first, so the table exists before
 * the constructor and the table are handed to the context.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public  class FilterOperandDescriptionMetadata
{
    private static Dictionary<string, string> _metadata = null;
    
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        if (context.HasMetadata(_metadata))
            {
                return ;
            }
        // MarkSeen runs before the custom-filter event args metadata is registered, and the early
        // return above skips both when the context already reports this table.
        context.MarkSeen(_metadata);
        Infragistics.Controls.Description.GridCustomFilterRequestedEventArgsDescriptionMetadata.Register(context);
    }
    
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__marshalByValue"] = "Boolean";
        metadata["ID"] = "String";
        metadata["DisplayName"] = "String";
        metadata["Icon"] = "String";
        metadata["IsInputRequired"] = "Boolean";
        metadata["EditorType"] = "ExportedType:string:EditorType";
        // A companion key that gives the EditorType names as five semicolon-separated values.
        metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
        metadata["FilterRequestedRef"] = "EventRef::filterRequested";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("FilterOperand", () => new FilterOperandDescription());
        // Runs even when EnsureMetadata returned early, so repeated calls hand the same
        // constructor and dictionary to the context again.
        context.Register("FilterOperand", _metadata);
    }
}
}
