/*
 * Registers the progress-base module first and then the linear-progress metadata, so base
 * registrations precede the derived type.
 */
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;
	
	[DontObfuscate]
	public class WebLinearProgressDescriptionModule {
			public static void Register(TypeDescriptionContext context) {
				WebProgressBaseDescriptionModule.Register(context);
        WebLinearProgressDescriptionMetadata.Register(context);
			}
	}
}
