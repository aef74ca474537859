/*
 * Registers the description types the core data grid depends on by calling each component module's
 * Register in turn with one shared TypeDescriptionContext. These cover headers, separators,
 * summary rows, column width, sort, group and summary descriptions, key and cell-position types,
 * the local data source, and the number and date-time format specifiers. The grid's own metadata
 * is registered last, through DataGridDescriptionMetadata. Register keeps no state of its own, so
 * every call walks the whole list again.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    [DontObfuscate()]
    public class DataGridCoreDescriptionModule
    {
        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            TextHeaderDescriptionModule.Register(context);
            SectionHeaderDescriptionModule.Register(context);
            
            RowSeparatorDescriptionModule.Register(context);
            HeaderSeparatorDescriptionModule.Register(context);
            ColumnResizingSeparatorDescriptionModule.Register(context);
            ColumnMovingSeparatorDescriptionModule.Register(context);
            SummaryRowRootDescriptionModule.Register(context);
            SummaryRowSectionDescriptionModule.Register(context);

            ColumnWidthDescriptionModule.Register(context);
            ColumnSortDescriptionDescriptionModule.Register(context);
            ColumnGroupDescriptionDescriptionModule.Register(context);
            ColumnSummaryDescriptionDescriptionModule.Register(context);
            PrimaryKeyValueDescriptionModule.Register(context);
            CellKeyDescriptionModule.Register(context);

            CellRangeDescriptionModule.Register(context);
            GridCellPositionDescriptionModule.Register(context);

            LocalDataSourceDescriptionModule.Register(context);

            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);

            // Comes after every component module, so the grid's own metadata is registered once
            // those types have had their turn in this context.
            DataGridDescriptionMetadata.Register(context);
        }
    }
}
