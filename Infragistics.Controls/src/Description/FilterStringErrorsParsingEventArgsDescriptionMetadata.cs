/*
 * Lazily builds a two-entry table that types PropertyName and Errors as String, and registers it
 * with a constructor for FilterStringErrorsParsingEventArgsDescription. EnsureMetadata fills the
 * static table on first use and marks it seen in the context unless the context already holds it.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public  class FilterStringErrorsParsingEventArgsDescriptionMetadata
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
        context.MarkSeen(_metadata);
    }
    
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["PropertyName"] = "String";
        metadata["Errors"] = "String";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        // Register always goes on to register the constructor and the table, whatever
        // EnsureMetadata found.
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("FilterStringErrorsParsingEventArgs", () => new FilterStringErrorsParsingEventArgsDescription());
        context.Register("FilterStringErrorsParsingEventArgs", _metadata);
    }
}
}
