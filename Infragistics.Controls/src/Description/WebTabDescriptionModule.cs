/*
 * Registers the single tab's metadata and factory; it has no dependent registrations of its own.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description {
	[DontObfuscate]
	public class WebTabDescriptionModule {
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebTabDescriptionMetadata.Register(context);
		}
	}
}
