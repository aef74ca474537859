/*
 * Registers the summary options metadata first, then the checkbox list and summary chooser
 * modules, all into the same context.
 */
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class GridColumnSummaryOptionsDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GridColumnSummaryOptionsDescriptionMetadata.Register(context);
			CheckboxListDescriptionModule.Register(context);
			SummaryChooserDescriptionModule.Register(context);
		}
	}
}
