/*
 * Runs each selected multi-site study processor in turn against a shared processing context,
 * reporting progress through its primary and secondary progress views. Output from an earlier run
 * is cleared first, or a new output view model is created. Processor failures are counted and do
 * not stop the loop. A processor-specific exception shows an OK/Cancel box, and Cancel stops the
 * remaining processors. When nothing produced output, a single result recording cancellation and
 * the error count is added.
 */
using System;
using System.Globalization;
using System.Linq;

using log4net;

using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;

using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

using ReportingAbstraction = DataCollection.Reporting.Abstractions;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class PerformSelectedMultiStudyProcessorOperationsCommand : WpfUiCommandBase<MultiSiteSelectOperationViewModel>
    {
        private readonly IShowCustomQueryCommand _showQueryUsing;
        private readonly ILog _logger = LogManager.GetLogger(typeof(PerformSelectedMultiStudyProcessorOperationsCommand));

        public PerformSelectedMultiStudyProcessorOperationsCommand(IShowCustomQueryCommand showQueryUsing)
        {
            this._showQueryUsing = showQueryUsing;
        }

        /// <summary>
        /// Adds to the base check that at least one processor is selected.
        /// </summary>
        protected override bool CanExecuteInternal(MultiSiteSelectOperationViewModel parameter)
        {
            return base.CanExecuteInternal(parameter)
                && parameter.AvailableProcessors.Any(p => p.Selected);
        }

        protected override void ExecuteInternal(MultiSiteSelectOperationViewModel parameter)
        {
            var context = parameter.ProcessingContext!;

            var progressVm = context.ProgressAndStatus;
            if (context.OutputViewModel == null)
            {
                context.OutputViewModel = new ReportingAbstraction.MultipleStudyProcessorOutputViewModel();
            }
            else
            {
                context.OutputViewModel.Clear();
            }

            var tokenSource = progressVm.GetCancellationTokenSource();

            // Materialized once so the count used for TotalSteps matches the processors actually
            // iterated.
            var processors = parameter.AvailableProcessors.Where(p => p.Selected).Select(s => s.Processor).ToList();

            ProgressViewModel primary = progressVm.Primary;
            ProgressViewModel secondary = progressVm.Secondary;

            primary.TotalSteps = processors.Count;

            var stepNumber = 0;
            var errorCount = 0;
            foreach (var proc in processors)
            {
                this._logger.Debug("Triggering processor " + proc.GetType().Name);
                try
                {
                    // Cancellation is checked before each processor, so a processor already
                    // running finishes before the loop stops.
                    if (tokenSource.IsCancellationRequested)
                    {
                        this._logger.Debug("Cancellation requested");
                        primary.Description = Resources.CancelingAll;
                        secondary.Description = Resources.CancelingCurrent;
                        break;
                    }

                    // Steps are zero-based: with three processors, CurrentStep goes 0, 1, 2
                    // against TotalSteps of 3.
                    primary.CurrentStep = stepNumber;
                    primary.Description = proc.Text;

                    proc.Execute(context);
                }
                catch (ReportingAbstraction.MultipleSiteStudyProcessorException ex)
                {
                    // Choosing Cancel cancels the token, so the check at the top of the next
                    // iteration ends the loop; OK continues with the next processor.
                    var result = this._showQueryUsing.ShowMessageBox(ex.Message, ex.Caption, System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Error);

                    if (result == System.Windows.MessageBoxResult.Cancel)
                    {
                        tokenSource.Cancel();
                    }

                    errorCount++;
                }
                catch (Exception ex)
                {
                    this._logger.Error("Problem triggering " + proc.GetType().Name, ex);
                    errorCount++;
                }

                stepNumber++;
            }

            if (tokenSource.IsCancellationRequested)
            {
                this._logger.Debug("All output generation canceled");
                if (!context.AvoidCancellationNotification)
                {
                    _ = this._showQueryUsing.ShowMessageBox("All output generation canceled", "Notification", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }
            }

            // An empty result list gets a placeholder entry, so the output always has at least one
            // result.
            if (context.OutputViewModel!.ProcessingResults.Count == 0)
            {
                context.OutputViewModel.Add(new ProcessingFailedOrCancelledResult(progressVm.CancellationTokenSource.IsCancellationRequested, errorCount));
            }

            primary.Reset(true);
            secondary.Reset(true);

            // The token is cancelled after every run, whether or not the user cancelled.
            tokenSource!.Cancel();

            // For example, one failing processor out of three formats the completion message with
            // an error count of 1.
            if (errorCount > 0)
            {
                secondary.Description = string.Format(CultureInfo.CurrentCulture, Resources.MultipleStudyProcessCompleteWithErrors, errorCount);
            }
        }

        public override string Text => Resources.MultipleStudyProcessCommandText;
        public override string ToolTip => Resources.MultipleStudyProcessCommandTooltip;
    }
}
