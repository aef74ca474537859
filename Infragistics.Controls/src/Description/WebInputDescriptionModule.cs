/*
 * Calls the input-base module before registering the input metadata, so base registrations come
 * first.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebInputDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
				WebInputBaseDescriptionModule.Register(context);
        WebInputDescriptionMetadata.Register(context);
			}
	}
}
