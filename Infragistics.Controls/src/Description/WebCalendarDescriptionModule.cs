/*
 * Registers everything the full calendar needs with a context in order: the base calendar first,
 * then the value-changed event arguments, then the calendar itself.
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
    public class WebCalendarDescriptionModule
    {
        /// <summary>
        /// Registers all required type converters for XamCalendar and all calendar sub components.
        /// </summary>
        /// <param name="context">
        /// The TypeDescriptionContext that should be used for registration.
        /// </param>
        public static void Register(TypeDescriptionContext context)
        {
            WebCalendarBaseDescriptionModule.Register(context);
            // WebCalendarDescriptionMetadata also calls this the first time it sees a context, so
            // on a fresh context it runs twice.
            WebComponentDataValueChangedEventArgsDescriptionMetadata.Register(context);
            // Its table is built over the base entries, but the date range type comes from the
            // base module call above and not from this call.
            WebCalendarDescriptionMetadata.Register(context);
        }
    }
}
