/*
 * Registers the value-changed argument type with a context, using an empty property table because
 * FillMetadata writes no keys. Register adds the name and a factory for
 * MultiColumnComboBoxValueChangedEventArgsDescription. EnsureMetadata creates the shared empty
 * dictionary only once.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    
    public class MultiColumnComboBoxValueChangedEventArgsDescriptionMetadata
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
        /// Adds no entries, so the table passed to Register has a count of zero.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiColumnComboBoxValueChangedEventArgs", () => { return new MultiColumnComboBoxValueChangedEventArgsDescription(); });
            context.Register("MultiColumnComboBoxValueChangedEventArgs", _metadata);
        }
    }
}
