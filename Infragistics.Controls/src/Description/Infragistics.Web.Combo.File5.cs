/*
 * Gives the combo header a module entry point that registers only the header's metadata.
 */
namespace Infragistics.Controls.Description
{
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboHeaderDescriptionModule
    {
    
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebComboHeaderDescriptionMetadata.Register(context);
        }
    }
}
