/*
 * Registers the base for polar charts: a numeric angle axis, a numeric radius axis, and then the
 * core chart module with its format specifiers.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartPolarCoreDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			NumericAngleAxisDescriptionModule.Register(context);
			NumericRadiusAxisDescriptionModule.Register(context);
			DataChartCoreDescriptionModule.Register(context);
		}
	}
}
