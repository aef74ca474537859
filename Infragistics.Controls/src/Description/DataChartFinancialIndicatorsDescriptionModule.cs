/*
 * Registers the financial indicator descriptions through their module, then the financial core
 * base with its axes and chart description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartFinancialIndicatorsDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			
			IndicatorsDescriptionModule.Register(context);
			
			DataChartFinancialCoreDescriptionModule.Register(context);
		}
	}
}
