/*
 * Registers the child content descriptions first, then the label metadata and the LabelDescription
 * factory, on the given context.
 */
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class LabelDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ChildContentDescriptionModule.Register(context);
            LabelDescriptionMetadata.Register(context);



        }

    }
}
