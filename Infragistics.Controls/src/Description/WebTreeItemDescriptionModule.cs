using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides method for registering metadata for the WebTreeItemDescription type 
    /// and all supporting types.
    /// </summary>
    [DontObfuscateAttribute]
    public class WebTreeItemDescriptionModule
    {
        /// <summary>
        /// Adds metadata for the WebTreeItemDescription type and all supporting types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebTreeItemDescriptionMetadata.Register(context);

        }
    }
}
