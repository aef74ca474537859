using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class for holding ButtonGroupSelectionChangedEventArgs metadata and registering it into a context.
    /// </summary>
    public class ButtonGroupSelectionChangedEventArgsDescriptionMetadata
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

        }

        /// <summary>
        /// Registers ButtonGroupSelectionChangedEventArgs into a provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context into which to register the type.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ButtonGroupSelectionChangedEventArgs", () => { return new ButtonGroupSelectionChangedEventArgsDescription(); });
            context.Register("ButtonGroupSelectionChangedEventArgs", _metadata);
        }
    }
}
