namespace Infragistics.Controls.Description
{
    using Controls;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Token class used with client/server type generation for LinearContourValueResolver
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LinearContourValueResolverDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LinearContourValueResolverDescriptionMetadata.Register(context);
        }
    }
}
