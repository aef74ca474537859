/*
 * Registers the card actions type with a context by passing the call to its metadata class.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Contains register logic that registers all types from the module with the context.
    /// </summary>
    [DontObfuscate]
    public class WebCardActionsDescriptionModule
    {
        /// <summary>
        /// Registers all required type converters for XamCardActions and all Cards sub components.
        /// </summary>
        /// <param name="context">
        /// The TypeDescriptionContext that should be used for registration.
        /// </param>
        public static void Register(TypeDescriptionContext context)
        {
            // Each call registers the factory and the table again. The seen check only governs
            // dependencies, and this type has none.
            WebCardActionsDescriptionMetadata.Register(context);
        }
    }
}
