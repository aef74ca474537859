/*
 * Gives the combo item a module entry point that registers only the item's metadata.
 */
namespace Infragistics.Controls.Description
{
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboItemDescriptionModule
    {
    
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebComboItemDescriptionMetadata.Register(context);
        }
    }
}
