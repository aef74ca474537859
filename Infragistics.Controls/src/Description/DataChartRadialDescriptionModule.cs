/*
 * Registers four radial series descriptions: area, column, line and pie. It then calls the radial
 * core module, which supplies the category angle axis, the numeric radius axis and the core chart
 * description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartRadialDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			RadialAreaSeriesDescriptionModule.Register(context);
			RadialColumnSeriesDescriptionModule.Register(context);
			RadialLineSeriesDescriptionModule.Register(context);

			RadialPieSeriesDescriptionModule.Register(context);
			DataChartRadialCoreDescriptionModule.Register(context);
		}
	}
}
