/*
 * Loads the select group's registrations into a context, item types first and then the group
 * itself.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;
using Infragistics.Shared;
using System.Xaml;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization functionality for the <see cref="Infragistics.WebSelectGroupDescriptionModule" /> type.
    /// </summary>
    [DontObfuscate()]
    public class WebSelectGroupDescriptionModule
    {

        /// <summary>
        /// Loads all type registrations into the specified description context.
        /// </summary>
        /// <param name="context">The description context.</param>
        [DontObfuscate()]
        public static void Register(TypeDescriptionContext context)
        {
            // Item types go in before the group. WebSelectGroupDescriptionMetadata registers the
            // item metadata too, so that class's seen check keeps the second pass from repeating
            // its dependency step.
            WebSelectItemDescriptionModule.Register(context);
            WebSelectGroupDescriptionMetadata.Register(context);
        }

    }
}
