/*
 * Keeps a lazily built static table of FilterRowDefinitionDescription property types and registers
 * it under the key FilterRowDefinition, together with a factory for new descriptions. The table
 * starts with the base definition entries and then adds the padding entries.
 */
namespace Infragistics.Controls.Description {
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public  class FilterRowDefinitionDescriptionMetadata
{
    private static Dictionary<string, string> _metadata = null;
    
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        // When the context already has this table, MarkSeen is skipped, but Register still goes on
        // to register the constructor and the table.
        if (context.HasMetadata(_metadata))
            {
                return ;
            }
        context.MarkSeen(_metadata);
    }
    
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // The base entries go in first, and the indexer replaces existing keys, so a base entry
        // with the same name as a padding key would be overwritten by the Number:int lines below.
        Infragistics.Controls.Description.DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
        metadata["PaddingLeft"] = "Number:int";
        metadata["PaddingTop"] = "Number:int";
        metadata["PaddingRight"] = "Number:int";
        metadata["PaddingBottom"] = "Number:int";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("FilterRowDefinition", () => new FilterRowDefinitionDescription());
        context.Register("FilterRowDefinition", _metadata);
    }
}
}
