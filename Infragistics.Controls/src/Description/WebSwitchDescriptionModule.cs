/*
 * Registers the checkbox-base module before the switch metadata, matching the switch table, which
 * is filled from the checkbox-base table first.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description {
	[DontObfuscate]
	public class WebSwitchDescriptionModule {
		public static void Register(TypeDescriptionContext context)
		{
			global::Infragistics.Controls.Description.WebCheckboxBaseDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebSwitchDescriptionMetadata.Register(context);
		}
	}
}
