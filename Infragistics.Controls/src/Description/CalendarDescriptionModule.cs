/*
 * Registers the button and icon description modules and then the calendar metadata on the same
 * context, so the calendar metadata is always registered last.
 */
using Infragistics.Controls;
using System.Windows;
using System.Windows.Controls;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CalendarDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.ButtonDescriptionModule.Register(context);
            Infragistics.Controls.Description.IconDescriptionModule.Register(context);
            Infragistics.Controls.Description.CalendarDescriptionMetadata.Register(context);
        }
    }
}
