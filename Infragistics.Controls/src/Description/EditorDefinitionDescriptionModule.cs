/*
 * Registers the editor definition description by delegating to its metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class EditorDefinitionDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			EditorDefinitionDescriptionMetadata.Register(context);
		}
	}
}
