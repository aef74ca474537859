namespace Infragistics.Controls.Description
{
    using Controls;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Token class used with client/server type generation for ImageColumn
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class ImageColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ImageColumnDescriptionMetadata.Register(context);
        }
    }
}
