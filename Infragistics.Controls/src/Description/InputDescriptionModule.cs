/*
 * Registers the child content descriptions on the given context, then the input description
 * metadata, in that order.
 */
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class InputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ChildContentDescriptionModule.Register(context);
            InputDescriptionMetadata.Register(context);



        }

    }
}
