/*
 * Registers only the list metadata on the context; no base module is called first.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebListDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
        WebListDescriptionMetadata.Register(context);
			}
	}
}
