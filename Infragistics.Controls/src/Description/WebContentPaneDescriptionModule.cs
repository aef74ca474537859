/*
 * Registers the content pane description with a context by delegating to the metadata class's
 * Register, without registering any base-type module first.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class WebContentPaneDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebContentPaneDescriptionMetadata.Register(context);
			
		}
	}
}
