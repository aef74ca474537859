/*
 * Registers the button descriptions before the dialog's own, so both are present in the context
 * once this returns.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	public class WebDialogDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebButtonDescriptionModule.Register(context);
			
			WebDialogDescriptionMetadata.Register(context);
		}
	}
}
