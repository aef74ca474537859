/*
 * Registers the ripple and child-content description modules and then the button metadata, all
 * against the one TypeDescriptionContext passed in and always in that fixed order.
 */
using Infragistics.Controls;
using System.Windows;
using System.Windows.Controls;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ButtonDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RippleDescriptionModule.Register(context);
            Infragistics.Controls.Description.ChildContentDescriptionModule.Register(context);
            Infragistics.Controls.Description.ButtonDescriptionMetadata.Register(context);
        }
    }
}
