/*
 * Registers the tab and tab panel modules and the tab component event args metadata before the
 * tabs metadata, which also registers those event args itself.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description {
	[DontObfuscate]
	public class WebTabsDescriptionModule {
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebTabDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebTabPanelDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebTabComponentEventArgsDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebTabsDescriptionMetadata.Register(context);
		}
	}
}
