/*
 * Registers only the pin options metadata; the column options module calls this alongside the
 * other section modules.
 */
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class GridColumnPinOptionsDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GridColumnPinOptionsDescriptionMetadata.Register(context);
		}
	}
}
