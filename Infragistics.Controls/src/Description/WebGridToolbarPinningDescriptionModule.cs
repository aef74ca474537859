/*
 * Registers the column-actions base module before the pinning element's metadata, so the base
 * types are already in the context when the derived type is added.
 */
using Infragistics;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebGridToolbarPinningDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
			WebBaseToolbarColumnActionsDirectiveDescriptionModule.Register(context);

			WebGridToolbarPinningDescriptionMetadata.Register( context);

        }
    }
}
