/*
 * Top-level pie chart registration. It runs the core pie chart module and then the data chart
 * interactivity module, passing the same context to both.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    public partial class PieChartDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            PieChartCoreDescriptionModule.Register(context);
            DataChartInteractivityDescriptionModule.Register(context);
        }
    }
}
