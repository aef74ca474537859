/*
 * Registers the expansion panel description by delegating to its metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class ExpansionPanelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ExpansionPanelDescriptionMetadata.Register(context);
		}
	}
}
