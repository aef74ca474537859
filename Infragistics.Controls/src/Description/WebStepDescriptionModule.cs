/*
 * Registers the step description by forwarding to WebStepDescriptionMetadata.Register;
 * WebStepperDescriptionModule calls this before registering the stepper itself.
 */
using Infragistics;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class WebStepDescriptionModule
    {
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebStepDescriptionMetadata.Register(context);
        }
        public WebStepDescriptionModule()
        {
        }
    }
}
