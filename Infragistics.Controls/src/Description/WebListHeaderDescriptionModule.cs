/*
 * Registers only the list-header metadata on the context, with no base module first.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebListHeaderDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
        WebListHeaderDescriptionMetadata.Register(context);
			}
	}
}
