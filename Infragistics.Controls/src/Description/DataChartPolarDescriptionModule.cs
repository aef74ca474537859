/*
 * Registers five polar series descriptions: area, line, scatter, spline and spline area. It then
 * calls the polar core module, which adds the numeric angle and radius axes plus the core chart
 * description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartPolarDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			PolarAreaSeriesDescriptionModule.Register(context);
			PolarLineSeriesDescriptionModule.Register(context);
			PolarScatterSeriesDescriptionModule.Register(context);
			PolarSplineSeriesDescriptionModule.Register(context);
			PolarSplineAreaSeriesDescriptionModule.Register(context);
			
			DataChartPolarCoreDescriptionModule.Register(context);
		}
	}
}
