/*
 * Delegates module registration to ZoomSliderDescriptionMetadata.Register, passing the context
 * through unchanged.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class ZoomSliderDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ZoomSliderDescriptionMetadata.Register(context);
		}
	}
}
