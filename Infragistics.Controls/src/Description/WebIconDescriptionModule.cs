/*
 * Registers only the icon metadata on the context; no base module is registered first.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebIconDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
        WebIconDescriptionMetadata.Register(context);
			}
	}
}
