/*
 * Registers only the layout metadata, which in turn pulls in the split pane type it depends on.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebDockManagerLayoutDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerLayoutDescriptionMetadata.Register(context);
		}
	}
}
