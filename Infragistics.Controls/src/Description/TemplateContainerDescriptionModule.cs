/*
 * Module Register entry point; its empty body adds nothing to the given context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class TemplateContainerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
		}
	}
}
