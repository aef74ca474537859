/*
 * Enables itself only when the processing output holds more than one result, and when run removes
 * every result except the focused one.
 */
using System.Linq;
using DataCollection.Reporting.Abstractions.Properties;
using Tormera.Common.Commands;

namespace DataCollection.Reporting.Abstractions.Commands
{
    /// <summary>
    /// Closes every result of the processing output except the one currently visited.
    /// </summary>
    public class CloseAllTabsButCurrentCommand : WpfUiCommandBase<MultipleStudyProcessorOutputViewModel>
    {
        protected override bool CanExecuteInternal(MultipleStudyProcessorOutputViewModel parameter)
        {
            return parameter != null && parameter.ProcessingResults.Count > 1;
        }

        protected override void ExecuteInternal(MultipleStudyProcessorOutputViewModel parameter)
        {
            // The results to remove are listed first, so the collection is not changed while it is
            // being enumerated; matching is by reference, so a null focused result removes them
            // all.
            foreach (var result in parameter.ProcessingResults.Where(r => !ReferenceEquals(r, parameter.FocusedResult)).ToList())
            {
                parameter.ProcessingResults.Remove(result);
            }
        }

        public override string Text => Resources.CloseAllTabsButThisOne;

        public override string ToolTip => Resources.CloseAllTabsButThisOne;
    }
}
