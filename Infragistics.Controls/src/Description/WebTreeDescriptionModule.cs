using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides method for registering metadata for the WebTreeDescription type 
    /// and all supporting types.
    /// </summary>
    [DontObfuscateAttribute]
    public class WebTreeDescriptionModule
    {
        /// <summary>
        /// Adds metadata for the WebTreeDescription type and all supporting types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebTreeItemDescriptionModule.Register(context);
            WebTreeSelectionChangeEventArgsDescriptionMetadata.Register(context);
            WebTreeItemComponentEventArgsDescriptionMetadata.Register(context);
            WebTreeDescriptionMetadata.Register(context);

        }
    }
}
