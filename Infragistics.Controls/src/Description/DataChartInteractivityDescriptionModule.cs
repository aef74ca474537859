/*
 * Registers the chart's default tooltip metadata, then the general interactivity module, so that
 * both sets of descriptions come from a single call.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartInteractivityDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataChartDefaultTooltipsDescriptionMetadata.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
