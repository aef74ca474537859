/*
 * Registers the metadata for each column options section description and for the button options
 * module, then the GridColumnOptions metadata itself, all into one TypeDescriptionContext.
 */
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class GridColumnOptionsDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GridColumnSortOptionsDescriptionModule.Register(context);
			GridColumnMoveOptionsDescriptionModule.Register(context);
			GridColumnPinOptionsDescriptionModule.Register(context);
			GridColumnHideOptionsDescriptionModule.Register(context);
			GridColumnGroupOptionsDescriptionModule.Register(context);
			GridColumnFilterOptionsDescriptionModule.Register(context);
			GridColumnSummaryOptionsDescriptionModule.Register(context);
			GridColumnButtonOptionsDescriptionModule.Register(context);
			// The combined options table is registered last, after the eight modules above.
			GridColumnOptionsDescriptionMetadata.Register(context);
		}
	}
}
