namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PopupDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ChildContentDescriptionModule.Register( context );
            PopupDescriptionMetadata.Register( context );
        }
    }
}
