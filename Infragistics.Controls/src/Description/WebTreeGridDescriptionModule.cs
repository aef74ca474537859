/*
 * Registers the tree grid and the types it works with on one TypeDescriptionContext by calling
 * each module's Register in turn, ending with the template-container and child-content modules.
 * WebTreeGridDescriptionMetadata's own EnsureMetadata separately registers the toolbar metadata
 * types and the record type, so its Register reaches those even when called without this module.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides method for registering metadata for the WebTreeGridDescription type 
    /// and all supporting types.
    /// </summary>
    [DontObfuscateAttribute]
    public class WebTreeGridDescriptionModule
    {
        /// <summary>
        /// Adds metadata for the WebTreeGridDescription type and all supporting types.
        /// </summary>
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
            WebTreeGridDescriptionMetadata.Register(context);
            TemplateContainerDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);

        }
    }
}
