/*
 * Registers NextMonthExpression with a context. Its table is filled only by
 * WrapperExpressionDescriptionMetadata.FillMetadata, so the expression carries exactly the wrapper
 * entries and adds none of its own. The table is filled once per process, then Register adds the
 * factory and the table under one key.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    
    public class NextMonthExpressionDescriptionMetadata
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
            // Copies the wrapper keys into this class's own dictionary, so later changes to the
            // wrapper list appear here only when this dictionary is first filled.
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NextMonthExpression", () => { return new NextMonthExpressionDescription(); });
            context.Register("NextMonthExpression", _metadata);
        }
    }
}
