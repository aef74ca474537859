/*
 * Registers both active-step event-args metadata, then the step module, then the stepper metadata.
 * The stepper's EnsureMetadata reaches the same three again for a context that has not yet
 * reported the stepper table.
 */
using Infragistics;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class WebStepperDescriptionModule
    {
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebActiveStepChangingArgsEventArgsDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.WebActiveStepChangedArgsEventArgsDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.WebStepDescriptionModule.Register(context);
            Infragistics.Controls.Description.WebStepperDescriptionMetadata.Register(context);
        }
        public WebStepperDescriptionModule()
        {
        }
    }
}
