/*
 * Registers each geographic series, imagery generator, scale and shape-data module in a fixed
 * order, with the core map module and the shape data source last. Every module receives the same
 * context, so a metadata class reached a second time finds its table through HasMetadata and skips
 * its nested registrations.
 */
using System.Dynamic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description module for GeographicMap
    /// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicMapDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			GeographicShapeSeriesDescriptionModule.Register(context);
			GeographicPolylineSeriesDescriptionModule.Register(context);
			TileGeneratorMapImageryDescriptionModule.Register(context);
			HeatTileGeneratorDescriptionModule.Register(context);
			GeographicTileSeriesDescriptionModule.Register(context);
			SizeScaleDescriptionModule.Register(context);
			ValueBrushScaleDescriptionModule.Register(context);
			CustomPaletteColorScaleDescriptionModule.Register(context);
			GeographicProportionalSymbolSeriesDescriptionModule.Register(context);
			GeographicSymbolSeriesDescriptionModule.Register(context);
			GeographicScatterAreaSeriesDescriptionModule.Register(context);
			GeographicHighDensityScatterSeriesDescriptionModule.Register(context);
			GeographicContourLineSeriesDescriptionModule.Register(context);
			GeographicMapCoreDescriptionModule.Register(context);
			ShapeDataSourceDescriptionModule.Register(context);
        }
    }
}
