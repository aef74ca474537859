/*
 * Registers only the list-item metadata on the context, with no base module first.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebListItemDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
        WebListItemDescriptionMetadata.Register(context);
			}
	}
}
