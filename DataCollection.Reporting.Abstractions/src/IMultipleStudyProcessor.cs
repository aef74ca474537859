using Tormera.Common.Commands;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// A report or export that runs over the studies selected across several sites: a command over the
    /// processing context, offered to the user grouped by <see cref="ProcessorGroup"/> and ordered by
    /// <see cref="SortOrder"/>.
    /// </summary>
    public interface IMultipleStudyProcessor : IWpfUiCommand<MultipleSiteStudyProcessingContext>
    {
        /// <summary>
        /// Gets the options the processor shows with it (null when it has none).
        /// </summary>
        object ProcessorOptions { get; }

        /// <summary>
        /// Gets the group the processor is listed under.
        /// </summary>
        MultipleStudyProcessingGroupType ProcessorGroup { get; }

        /// <summary>
        /// Gets the position of the processor within its group.
        /// </summary>
        int SortOrder { get; }
    }
}
