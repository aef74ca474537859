/*
 * Registers NextQuarterExpression with a context. Its property table is a copy of the wrapper
 * expression entries written by WrapperExpressionDescriptionMetadata.FillMetadata, with nothing
 * added. The table is filled once per process, then the factory and the table are registered under
 * the same key.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    
    public class NextQuarterExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // The only source of keys for this type, so NextQuarterExpression exposes the same
            // properties as the wrapper description.
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NextQuarterExpression", () => { return new NextQuarterExpressionDescription(); });
            context.Register("NextQuarterExpression", _metadata);
        }
    }
}
