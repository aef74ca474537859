/*
 * Registers only the sort options metadata; the column options module calls this before the other
 * sections.
 */
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class GridColumnSortOptionsDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GridColumnSortOptionsDescriptionMetadata.Register(context);
		}
	}
}
