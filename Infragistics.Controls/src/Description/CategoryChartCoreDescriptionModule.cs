/*
 * Registers the category chart metadata first, then the category x-axis and numeric y-axis
 * description modules, all against the same context.
 */
using Infragistics.Controls;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CategoryChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.CategoryChartDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.CategoryXAxisDescriptionModule.Register(context);
            Infragistics.Controls.Description.NumericYAxisDescriptionModule.Register(context);
        }
    }
}
