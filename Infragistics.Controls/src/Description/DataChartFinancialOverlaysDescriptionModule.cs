/*
 * Registers the financial overlay descriptions through their module, then the financial core base
 * with its axes and chart description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartFinancialOverlaysDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			
			OverlaysDescriptionModule.Register(context);
			
			DataChartFinancialCoreDescriptionModule.Register(context);
		}
	}
}
