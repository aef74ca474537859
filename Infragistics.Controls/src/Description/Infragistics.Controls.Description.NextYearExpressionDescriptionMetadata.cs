/*
 * Registers NextYearExpression with a context using only the wrapper expression entries copied in
 * by WrapperExpressionDescriptionMetadata.FillMetadata. The shared dictionary is built once per
 * process and marked seen per context. Register then adds the factory and the table under one key.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    
    public class NextYearExpressionDescriptionMetadata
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
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NextYearExpression", () => { return new NextYearExpressionDescription(); });
            context.Register("NextYearExpression", _metadata);
        }
    }
}
