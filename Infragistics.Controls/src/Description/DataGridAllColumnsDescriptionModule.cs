/*
 * Registers the data grid's column descriptions in one call: numeric, date-time, image, template,
 * text and combo box columns, plus template content and template header. The grid core module is
 * registered last. The combo box call adds that column's metadata and constructor under
 * "ComboBoxColumn".
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataGridAllColumnsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            TemplateContentDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            TemplateHeaderDescriptionModule.Register(context);
            ComboBoxColumnDescriptionModule.Register(context);
            DataGridCoreDescriptionModule.Register(context);
        }
    }
}
