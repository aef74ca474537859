namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    public class HeaderSeparatorDescriptionModule
    {
        // This is the main entrypoint for the module to register its used descriptions
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            HeaderSeparatorDescriptionMetadata.Register(context);
        }
    }


}
