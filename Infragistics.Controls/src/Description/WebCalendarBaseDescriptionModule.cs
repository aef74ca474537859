/*
 * Registers the base calendar type with a context in one call. WebCalendarDescriptionModule runs
 * it before it registers the full calendar.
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
    public class WebCalendarBaseDescriptionModule
    {
        /// <summary>
        /// Registers all required type converters for XamCalendar and all calendar sub components.
        /// </summary>
        /// <param name="context">
        /// The TypeDescriptionContext that should be used for registration.
        /// </param>
        public static void Register(TypeDescriptionContext context)
        {
            // The metadata class also registers the date range descriptor type the first time it
            // sees the context.
            WebCalendarBaseDescriptionMetadata.Register(context);
        }
    }
}
