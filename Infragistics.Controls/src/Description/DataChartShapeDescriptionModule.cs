/*
 * Registers four shape series descriptions: scatter area, scatter contour, scatter polygon and
 * scatter polyline. It then calls the shape core module, which adds numeric X and Y axes and the
 * core chart description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartShapeDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			ScatterAreaSeriesDescriptionModule.Register(context);
			ScatterContourSeriesDescriptionModule.Register(context);
			ScatterPolygonSeriesDescriptionModule.Register(context);
			ScatterPolylineSeriesDescriptionModule.Register(context);
			
			DataChartShapeCoreDescriptionModule.Register(context);
		}
	}
}
