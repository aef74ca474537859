/*
 * Registers the toolbar's dependent modules (column chooser, column pinning, button and icon) and
 * then the toolbar's own metadata, all against the same TypeDescriptionContext.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    [DontObfuscate()]
    public class DataGridToolbarDescriptionModule
    {
        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnChooserDescriptionModule.Register(context);
            ColumnPinningDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            IconDescriptionModule.Register(context);

            // Called last, after the types the toolbar uses have been registered in this context.
            DataGridToolbarDescriptionMetadata.Register(context);
        }
    }
}
