/*
 * Registers NextWeekExpression with a context. Its table is filled from
 * OffsettableWeekExpressionDescriptionMetadata.FillMetadata, not from the wrapper metadata
 * directly, which matches the class's base type. It is filled once per process, then registered
 * with a factory under the NextWeekExpression key.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    
    public class NextWeekExpressionDescriptionMetadata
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
            // Copies the offsettable week entries, so NextWeekExpression carries whatever keys
            // that base list writes and nothing more.
            OffsettableWeekExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NextWeekExpression", () => { return new NextWeekExpressionDescription(); });
            context.Register("NextWeekExpression", _metadata);
        }
    }
}
