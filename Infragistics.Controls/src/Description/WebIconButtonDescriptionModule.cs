/*
 * Registers the button-base module before the icon-button metadata, so the base registrations on
 * the context come first.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebIconButtonDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
				WebButtonBaseDescriptionModule.Register(context);
        WebIconButtonDescriptionMetadata.Register(context);
			}
	}
}
