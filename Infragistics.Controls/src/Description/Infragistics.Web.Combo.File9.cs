/*
 * Gives the combo list a module entry point that registers only the list's metadata.
 */
namespace Infragistics.Controls.Description
{
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboListDescriptionModule
    {
    
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebComboListDescriptionMetadata.Register(context);
        }
    }
}
