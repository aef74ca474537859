/*
 * Registers the stacked chart descriptions: the stacked fragment series, six 100-percent stacked
 * series and six plain stacked series. It also registers six fragment types, one each for area,
 * bar, column, line, spline and spline area.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
[DontObfuscate]
	public class DataChartStackedDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			StackedFragmentSeriesDescriptionModule.Register(context);
			Stacked100AreaSeriesDescriptionModule.Register(context);
			Stacked100BarSeriesDescriptionModule.Register(context);
			Stacked100ColumnSeriesDescriptionModule.Register(context);
			Stacked100LineSeriesDescriptionModule.Register(context);
			Stacked100SplineSeriesDescriptionModule.Register(context);
			Stacked100SplineAreaSeriesDescriptionModule.Register(context);
			StackedAreaSeriesDescriptionModule.Register(context);
			StackedBarSeriesDescriptionModule.Register(context);
			StackedColumnSeriesDescriptionModule.Register(context);
			StackedLineSeriesDescriptionModule.Register(context);
			StackedSplineSeriesDescriptionModule.Register(context);
			StackedSplineAreaSeriesDescriptionModule.Register(context);
			AreaFragmentDescriptionModule.Register(context);
			BarFragmentDescriptionModule.Register(context);
			ColumnFragmentDescriptionModule.Register(context);
			LineFragmentDescriptionModule.Register(context);
			SplineFragmentDescriptionModule.Register(context);
			SplineAreaFragmentDescriptionModule.Register(context);
			
			// Together the two cores add a category X axis with a numeric Y axis and a numeric X
			// axis with a category Y axis. Each core also calls the core chart module, so that
			// module's Register runs twice within this call.
			DataChartCategoryCoreDescriptionModule.Register(context);
			DataChartVerticalCategoryCoreDescriptionModule.Register(context);
		}
	}
}
