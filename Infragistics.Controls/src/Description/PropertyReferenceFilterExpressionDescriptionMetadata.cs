/*
 * Builds the type-description metadata for PropertyReferenceFilterExpression and registers it in a
 * TypeDescriptionContext, together with a factory for its description object. Register first makes
 * sure the shared static dictionary is filled, then registers both the constructor and the
 * dictionary under the same type name.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class PropertyReferenceFilterExpressionDescriptionMetadata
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base filter expression entries go in first, so the PropertyReference entry below is
            // added on top of them and would replace any base key with the same name.
            Infragistics.Controls.Description.FilterExpressionDescriptionMetadata.FillMetadata(metadata);
            
            metadata["PropertyReference"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PropertyReferenceFilterExpression", () => new Infragistics.Controls.Description.PropertyReferenceFilterExpressionDescription());

            context.Register("PropertyReferenceFilterExpression", _metadata);
        }
    }
}
