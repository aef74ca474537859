/*
 * Registers every grid-related type description with a shared TypeDescriptionContext by calling
 * the Register method of each column, toolbar, action strip, actions, template context and content
 * module or metadata holder in a fixed sequence.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents type description module for the grid.
    /// </summary>
    [DontObfuscate]
    public class WebGridDescriptionModule
    {
        /// <summary>
        /// Every call receives the same context, so all registrations land in one place;
        /// WebGridActionsBaseDirectiveDescriptionModule is reached here directly and again through
        /// WebGridPinningActionsDescriptionModule.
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
            WebGridMasterDetailContextDescriptionMetadata.Register(context);
            WebGroupByRowSelectorTemplateContextDescriptionMetadata.Register(context);
            WebGroupByRowTemplateContextDescriptionMetadata.Register(context);
            WebGridDescriptionMetadata.Register(context);
            TemplateContainerDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
        }
    }
}
