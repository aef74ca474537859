/*
 * Registers the extended axis descriptions: a category date-time X axis, then time axis breaks,
 * intervals and label formats, a time X axis and an ordinal time X axis. The core chart module is
 * registered last.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartExtendedAxesDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            CategoryDateTimeXAxisDescriptionModule.Register(context);
		TimeAxisBreakDescriptionModule.Register(context);
		TimeAxisIntervalDescriptionModule.Register(context);
		TimeAxisLabelFormatDescriptionModule.Register(context);
		TimeXAxisDescriptionModule.Register(context);
		OrdinalTimeXAxisDescriptionModule.Register(context);
		DataChartCoreDescriptionModule.Register(context);
		}
    }
}
