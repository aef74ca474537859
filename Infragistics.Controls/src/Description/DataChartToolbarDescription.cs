/*
 * Defines an icons module whose Register does nothing, and a toolbar module that registers the
 * icons, annotation, annotation layer proxy, trend line and interactivity modules in one call.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartToolbarIconsDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
		}
	}

	[DontObfuscate]
	public class DataChartToolbarDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			DataChartToolbarIconsDescriptionModule.Register(context);
			DataChartAnnotationDescriptionModule.Register(context);
			AnnotationLayerProxyDescriptionModule.Register(context);
			DataChartCategoryTrendLineDescriptionModule.Register(context);
			DataChartInteractivityDescriptionModule.Register(context);

			// The callout, value and crosshair layers are already registered through the
			// annotation module above, so these three calls repeat that registration.
			CalloutLayerDescriptionModule.Register(context);
			ValueLayerDescriptionModule.Register(context);
			CrosshairLayerDescriptionModule.Register(context);

		}
	}
}
