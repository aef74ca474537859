/*
 * Registers everything the combo description needs in one call, in a fixed order. The icon and
 * input modules run first, then the change-event-args metadata, and the combo metadata last; the
 * combo's EnsureMetadata reaches the change-event-args metadata a second time.
 */
namespace Infragistics.Controls.Description
{
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboDescriptionModule
    {
    
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebIconDescriptionModule.Register(context);
            Infragistics.Controls.Description.WebInputDescriptionModule.Register(context);
            Infragistics.Controls.Description.WebComboChangeEventArgsDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.WebComboDescriptionMetadata.Register(context);
        }
    }
}
