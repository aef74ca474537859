/*
 * Registers three scale descriptions (size, value brush and custom palette color) and five series
 * descriptions (bubble, scatter, scatter line, scatter spline and high-density scatter). The
 * scatter core module comes last, adding numeric X and Y axes and the chart description.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartScatterDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{

			SizeScaleDescriptionModule.Register(context);

			ValueBrushScaleDescriptionModule.Register(context);

			CustomPaletteColorScaleDescriptionModule.Register(context);

			BubbleSeriesDescriptionModule.Register(context);
			ScatterSeriesDescriptionModule.Register(context);
			ScatterLineSeriesDescriptionModule.Register(context);
			ScatterSplineSeriesDescriptionModule.Register(context);
			HighDensityScatterSeriesDescriptionModule.Register(context);
			
			DataChartScatterCoreDescriptionModule.Register(context);
		}
	}
}
