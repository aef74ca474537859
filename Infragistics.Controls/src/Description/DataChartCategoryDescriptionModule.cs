/*
 * Registers eleven category series descriptions: line, area, column, spline, spline area, step
 * line, step area, point, waterfall, range area and range column. It then calls the category core
 * module, which adds the category X axis, the numeric Y axis and the core chart description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartCategoryDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
LineSeriesDescriptionModule.Register(context);
AreaSeriesDescriptionModule.Register(context);
ColumnSeriesDescriptionModule.Register(context);
SplineSeriesDescriptionModule.Register(context);
SplineAreaSeriesDescriptionModule.Register(context);
StepLineSeriesDescriptionModule.Register(context);
StepAreaSeriesDescriptionModule.Register(context);
PointSeriesDescriptionModule.Register(context);
WaterfallSeriesDescriptionModule.Register(context);
RangeAreaSeriesDescriptionModule.Register(context);
RangeColumnSeriesDescriptionModule.Register(context);
DataChartCategoryCoreDescriptionModule.Register(context);

		}
	}
}
