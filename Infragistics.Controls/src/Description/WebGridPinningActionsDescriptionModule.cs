using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents type description module for the grid pinning actions.
    /// </summary>
    [DontObfuscate]
    public class WebGridPinningActionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridActionsBaseDirectiveDescriptionModule.Register(context);
            WebGridPinningActionsDescriptionMetadata.Register(context);
        }
    }
}
