/*
 * Registers the tab header element metadata, which can in turn register the drag service metadata.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description {
	[DontObfuscate]
	public class WebTabHeaderElementDescriptionModule {
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebTabHeaderElementDescriptionMetadata.Register(context);
		}
	}
}
