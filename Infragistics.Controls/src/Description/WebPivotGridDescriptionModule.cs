/*
 * A single entry point that registers the pivot grid and the types used with it into one
 * TypeDescriptionContext. It covers the column, toolbar, action strip and action-directive
 * modules, the pivot date dimension module, the value template context and pivot grid metadata,
 * and the template container and child content modules. Modules and metadata classes are called
 * directly in a fixed order, and each call receives the same context.
 */
using Infragistics.Framework.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class WebPivotGridDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            
            WebColumnDescriptionModule.Register(context);
            WebGridToolbarDescriptionModule.Register(context);
            WebGridToolbarActionsDescriptionModule.Register(context);
            WebGridToolbarTitleDescriptionModule.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionModule.Register(context);
            WebGridToolbarExporterDescriptionModule.Register(context);
            WebGridToolbarHidingDescriptionModule.Register(context);
            WebGridToolbarPinningDescriptionModule.Register(context);
            WebActionStripDescriptionModule.Register(context);
            WebGridActionsBaseDirectiveDescriptionModule.Register(context);
            WebGridEditingActionsDescriptionModule.Register(context);
            WebGridPinningActionsDescriptionModule.Register(context);
            WebPivotDateDimensionDescriptionModule.Register(context);
            // Registered directly through its metadata class rather than a module; its
            // EnsureMetadata also registers the pivot value metadata for a context seeing it for
            // the first time.
            WebPivotGridValueTemplateContextDescriptionMetadata.Register(context);
            WebPivotGridDescriptionMetadata.Register(context);
            TemplateContainerDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
        }
    }
}
