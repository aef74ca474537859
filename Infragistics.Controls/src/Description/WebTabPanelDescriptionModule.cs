/*
 * Registers the tab panel metadata and factory; the panel has no dependent types to register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description {
	[DontObfuscate]
	public class WebTabPanelDescriptionModule {
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebTabPanelDescriptionMetadata.Register(context);
		}
	}
}
