/*
 * Registers the column-actions base module first and then the hiding element's metadata, so the
 * context holds the base types before the derived one is added.
 */
using Infragistics;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebGridToolbarHidingDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
			WebBaseToolbarColumnActionsDirectiveDescriptionModule.Register(context);

			WebGridToolbarHidingDescriptionMetadata.Register( context);

        }
    }
}
