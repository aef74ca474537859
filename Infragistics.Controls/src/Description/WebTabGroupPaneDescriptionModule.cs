/*
 * Registers the tab group pane metadata, which can in turn register the content pane metadata it
 * depends on.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description {
	[DontObfuscate]
	public class WebTabGroupPaneDescriptionModule {
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebTabGroupPaneDescriptionMetadata.Register(context);
		}
	}
}
