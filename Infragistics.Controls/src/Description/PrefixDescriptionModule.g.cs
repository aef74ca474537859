namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PrefixDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ChildContentDescriptionModule.Register( context );
            PrefixDescriptionMetadata.Register( context );
        }
    }
}
