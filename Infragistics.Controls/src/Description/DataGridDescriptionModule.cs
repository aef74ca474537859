/*
 * Registers the full data grid feature set against one TypeDescriptionContext. It calls, in a
 * fixed order, the Register method of each module covering columns, column options, the combo box
 * and multi-column combo box, input groups, filter operands, column grouping, the pager and the
 * toolbar.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    [DontObfuscate()]
    public class DataGridDescriptionModule
    {
        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataGridAllColumnsDescriptionModule.Register(context);
            GridColumnOptionsDescriptionModule.Register(context);
            ComboBoxColumnDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionModule.Register(context);
            FilterOperandDescriptionModule.Register(context);
            ColumnGroupingDescriptionModule.Register(context);
            // The pager and toolbar modules register their own dependent modules, such as the
            // button module, before their own metadata.
            DataGridPagerDescriptionModule.Register(context);
            DataGridToolbarDescriptionModule.Register(context);
        }
    }
}
