/*
 * Registers the financial price series description, then the financial core module, which supplies
 * the axes and the chart description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartFinancialDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			
			FinancialPriceSeriesDescriptionModule.Register(context);
			
			DataChartFinancialCoreDescriptionModule.Register(context);
		}
	}
}
