/*
 * Registers the bar series description, then the vertical category core module, which supplies its
 * numeric X axis, category Y axis and chart description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartVerticalCategoryDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			BarSeriesDescriptionModule.Register(context);
			
			DataChartVerticalCategoryCoreDescriptionModule.Register(context);
		}
	}
}
