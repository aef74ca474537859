/*
 * Registers the drag service metadata alone, since it has no dependent types to pull in.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebDragServiceDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebDragServiceDescriptionMetadata.Register(context);
		}
	}
}
