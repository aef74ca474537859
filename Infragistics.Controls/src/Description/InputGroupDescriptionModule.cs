/*
 * Registers input-group support on a context: child content, input and label modules first,
 * InputGroup metadata and factory last. Child content registration runs three times through the
 * nested module calls.
 */
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class InputGroupDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ChildContentDescriptionModule.Register(context);
            InputDescriptionModule.Register(context);
            LabelDescriptionModule.Register(context);
            InputGroupDescriptionMetadata.Register(context);



        }

    }
}
