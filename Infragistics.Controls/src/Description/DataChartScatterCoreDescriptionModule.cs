/*
 * Registers the base for scatter charts: numeric X and Y axes, then the core chart module with its
 * number and date-time format specifiers.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartScatterCoreDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			NumericXAxisDescriptionModule.Register(context);
			NumericYAxisDescriptionModule.Register(context);
			DataChartCoreDescriptionModule.Register(context);
		}
	}
}
