/*
 * Registers the point metadata alone, since it has no dependent types to pull in.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebDockManagerPointDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerPointDescriptionMetadata.Register(context);
		}
	}
}
