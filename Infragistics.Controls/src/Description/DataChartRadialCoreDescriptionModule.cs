/*
 * Registers the base for radial charts: a category angle axis, a numeric radius axis, and then the
 * core chart module with its format specifiers.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartRadialCoreDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			CategoryAngleAxisDescriptionModule.Register(context);
			NumericRadiusAxisDescriptionModule.Register(context);
			DataChartCoreDescriptionModule.Register(context);
		}
	}
}
