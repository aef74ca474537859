/*
 * Registers the text-changed argument type with a context. FillMetadata adds nothing, so the
 * dictionary stays empty and Register contributes only the name and a factory for
 * MultiColumnComboBoxTextChangedEventArgsDescription. The empty dictionary is still created once
 * and marked seen for each context.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    
    public class MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata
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

        /// <summary>
        /// Empty, so the registered table has no property keys for this type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiColumnComboBoxTextChangedEventArgs", () => { return new MultiColumnComboBoxTextChangedEventArgsDescription(); });
            context.Register("MultiColumnComboBoxTextChangedEventArgs", _metadata);
        }
    }
}
