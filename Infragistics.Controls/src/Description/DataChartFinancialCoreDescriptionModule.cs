/*
 * Registers the base for financial charts: a category X axis and a numeric Y axis, followed by the
 * core chart module with its format specifiers.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartFinancialCoreDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			CategoryXAxisDescriptionModule.Register(context);
			NumericYAxisDescriptionModule.Register(context);
			DataChartCoreDescriptionModule.Register(context);
		}
	}
}
