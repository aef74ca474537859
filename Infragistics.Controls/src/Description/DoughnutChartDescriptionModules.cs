/*
 * Groups the doughnut chart registrations. The full module registers interactivity first: the
 * default tooltips metadata, then the DVInteractivity module. It then registers the core: the ring
 * series module, then the doughnut chart metadata.
 */
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591
namespace Infragistics.Controls.Description
{
	[Runtime.DontObfuscate]
	public class DoughnutChartCoreDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			RingSeriesDescriptionModule.Register(context);
			DoughnutChartDescriptionMetadata.Register(context);
		}
	}

	[Runtime.DontObfuscate]
	public class DoughnutChartInteractivityDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			DoughnutChartDefaultTooltipsDescriptionMetadata.Register(context);
			DVInteractivityDescriptionModule.Register(context);
		}
	}

	[Runtime.DontObfuscate]
	public class DoughnutChartDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Registering only the core module leaves out the tooltips and the interactivity
			// registrations.
			DoughnutChartInteractivityDescriptionModule.Register(context);
			DoughnutChartCoreDescriptionModule.Register(context);
		}
	}
}
