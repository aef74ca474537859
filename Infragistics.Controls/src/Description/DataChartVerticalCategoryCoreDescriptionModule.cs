/*
 * Registers the base for vertical category charts: a numeric X axis, a category Y axis, and then
 * the core chart module with its format specifiers.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartVerticalCategoryCoreDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			NumericXAxisDescriptionModule.Register(context);
			CategoryYAxisDescriptionModule.Register(context);
			DataChartCoreDescriptionModule.Register(context);
		}
	}
}
