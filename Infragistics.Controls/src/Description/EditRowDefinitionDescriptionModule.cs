/*
 * Registers the edit-row definition description by delegating to its metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class EditRowDefinitionDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			EditRowDefinitionDescriptionMetadata.Register(context);
		}
	}
}
