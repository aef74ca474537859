/*
 * Register takes a context and performs no registration of its own.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebInputBaseDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
			}
	}
}
