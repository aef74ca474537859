/*
 * Registers only the title element's metadata. Unlike the hiding and pinning modules, it registers
 * no base module first.
 */
using Infragistics;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebGridToolbarTitleDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
			WebGridToolbarTitleDescriptionMetadata.Register( context);

        }
    }
}
