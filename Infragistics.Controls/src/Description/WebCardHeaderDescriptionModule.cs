/*
 * Registers the card header type with a context by passing the call to its metadata class.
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
    public class WebCardHeaderDescriptionModule
    {
        /// <summary>
        /// Registers all required type converters for XamCardHeader and all Cards sub components.
        /// </summary>
        /// <param name="context">
        /// The TypeDescriptionContext that should be used for registration.
        /// </param>
        public static void Register(TypeDescriptionContext context)
        {
            // Repeated calls register the factory and the table again; no dependent types are
            // involved.
            WebCardHeaderDescriptionMetadata.Register(context);
        }
    }
}
