/*
 * Registers the number and date-time format specifier descriptions and then the chart description
 * metadata. Several chart modules here call this as their shared base.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
            DataChartDescriptionMetadata.Register(context);
        }
    }
}
