/*
 * Registers the core financial chart descriptions in this order: the chart's own metadata, its
 * default templates metadata and the template content module. FinancialChartDescriptionModule
 * calls this as its last step.
 */
namespace Infragistics.Controls.Description {
using System.Runtime.CompilerServices;

[DontObfuscateAttribute()]
public  class FinancialChartCoreDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        Infragistics.Controls.Description.FinancialChartDescriptionMetadata.Register(context);
        Infragistics.Controls.Description.FinancialChartDefaultTemplatesDescriptionMetadata.Register(context);
        Infragistics.Controls.Description.TemplateContentDescriptionModule.Register(context);
    }
}
}
