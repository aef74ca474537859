/*
 * Loads the select header's registration into a context by forwarding to
 * WebSelectHeaderDescriptionMetadata.Register, since the header refers to no other description
 * types.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;
using Infragistics.Shared;
using System.Xaml;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization functionality for the <see cref="Infragistics.WebSelectHeaderDescriptionModule" /> type.
    /// </summary>
    [DontObfuscate()]
    public class WebSelectHeaderDescriptionModule
    {

        /// <summary>
        /// Loads all type registrations into the specified description context.
        /// </summary>
        /// <param name="context">The description context.</param>
        [DontObfuscate()]
        public static void Register(TypeDescriptionContext context)
        {
            WebSelectHeaderDescriptionMetadata.Register(context);
        }

    }
}
