/*
 * The columns of the list of existing vehicle-monitor log files: the log's name.
 */
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class LogFilesColumnSource : GridColumnSource
{
    public const string GridViewName = "LogFilesGridView";

    /// <summary>
    /// Default is built over a SimpleMemoryContext instead of a context the caller passes in.
    /// </summary>
    public static LogFilesColumnSource Default { get; } = new LogFilesColumnSource(new SimpleMemoryContext());

    public LogFilesColumnSource(IContext context)
        : base(context)
    {
        Add(new[]
        {
            new ColumnDescriptor
            {
                // Id 0 is the value ColumnsSelectorDetails keeps in its comma-separated column
                // order; DisplayMember reaches LogName through the row's Item property.
                Id = 0,
                DisplayMember = "Item." + nameof(LogEntryViewModel.LogName),
                LocalizedColumnName = Resources.LogFiles,
                GridViewName = GridViewName,
            },
        });
    }
}
