/*
 * Registers the pie chart types: first the number format specifier module, then the date-time
 * format specifier module, then the pie chart metadata, all against the same context.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    public partial class PieChartCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
            PieChartDescriptionMetadata.Register(context);
        }
    }
}
