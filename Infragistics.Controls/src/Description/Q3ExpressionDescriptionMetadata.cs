/*
 * Registers the Q3Expression description under its key, along with a factory and a dictionary that
 * is built once per process from the wrapper expression metadata alone.
 */
namespace Infragistics.Controls.Description;

public class Q3ExpressionDescriptionMetadata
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
        // This type adds no entries of its own, so every key here is filled in by the wrapper
        // metadata and follows any change made there.
        WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("Q3Expression", () => { 
            return new Q3ExpressionDescription();
        });
        
        context.Register("Q3Expression", _metadata);
    }
}
