/*
 * Registers the target-property-updating event argument description with a context. FillMetadata
 * builds the dictionary once per process, EnsureMetadata marks it seen on the context unless it is
 * already present, and then the factory and dictionary are registered under the same key.
 */
namespace Infragistics.Controls.Description;

public class PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescriptionMetadata
{
    private static  System.Collections.Generic.Dictionary<string, string> _metadata;
    
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new System.Collections.Generic.Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        context.MarkSeen(_metadata);
    }
    
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        // These two entries end in plain DataRef after their prefix lists, not the DataRef::object
        // used by the panel's ref entries.
        metadata["TargetRef"] = "(w:Target,wf:Target)DataRef";
        metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
        metadata["PropertyPath"] = "String";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs", () => { 
            return new PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription();
        });
        
        context.Register("PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs", _metadata);
    }
}
