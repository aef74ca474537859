/*
 * Base command that runs one standard report over several selected binned studies, enabled only
 * when every selected entry is a BinnedStudySummary that the subclass accepts. Subclasses supply
 * three things: the per-study binned data provider, the applicability test, and the conversion of
 * each combined data item into a result. Execution walks the combined reportable data produced by
 * the context and adds one result per item to the output view model, showing each item in the
 * secondary progress text. It stops early when cancellation is requested.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands;

public abstract class MultipleSiteStudyReportProcessor<TReportableData> : WpfUiCommandBase<MultipleSiteStudyProcessingContext>, IMultipleStudyProcessor where TReportableData : IReportableBinnedData
{
    protected ReportInformation ReportInfo { get; }

    public object ProcessorOptions { get; set; }

    protected MultipleSiteStudyReportProcessor(ReportId reportId)
    {
        // Looked up once at construction; Text, ToolTip and SortOrder all read from this object.
        ReportInfo = StandardReports.OfType(reportId);
    }

    /// <summary>
    /// Handed as a method group to the context, which calls it with a study index and preferred
    /// interval when combining data.
    /// </summary>
    protected abstract IDeviceBinnedDataProvider GetBinnedDataProvider(int studyIndex, int preferredInterval);

    protected abstract IProcessingResult GetReportResult(TReportableData reportableData);

    protected abstract bool IsApplicable(BinnedStudySummary studySummary);

    protected override bool CanExecuteInternal(MultipleSiteStudyProcessingContext parameter)
    {
        // All is true for an empty selection, so with nothing selected the command is enabled; any
        // entry that is not a BinnedStudySummary disables it.
        return parameter.SelectedData.All(entry =>
        {
            if (entry is BinnedStudySummary studySummary)
            {
                return IsApplicable(studySummary);
            }

            return false;
        });
    }

    protected override void ExecuteInternal(MultipleSiteStudyProcessingContext parameter)
    {
        var secondaryProgress = parameter.ProgressAndStatus.Secondary;
        // Indeterminate while gathering, since the number of combined items is not known up front.
        secondaryProgress.Description = Resources.GatheringData;
        secondaryProgress.IsIndeterminate = true;
        try
        {
            foreach (var reportableBinnedData in parameter.GetCombinedReportableBinnedDataForSelection<TReportableData>(GetBinnedDataProvider))
            {
                // Checked before each item, so an item already produced is dropped without a
                // result once cancelled.
                if (parameter.IsCancellationRequested)
                {
                    break;
                }

                secondaryProgress.Description = Resources.ProcessingData.ReplaceTokensFrom(reportableBinnedData);
                parameter.OutputViewModel.Add(GetReportResult(reportableBinnedData));
            }
        }
        catch (Exception ex)
        {
            // Failures from the provider, the combining step or GetReportResult all surface as
            // this one exception type.
            throw new MultipleSiteStudyProcessorException(ex);
        }

        // Reached after normal completion or a cancellation break.
        secondaryProgress.Reset(isReportingProgress: true);
    }

    public override string Text => ReportInfo.Name;

    public override string ToolTip => ReportInfo.ToolTip;

    public MultipleStudyProcessingGroupType ProcessorGroup => MultipleStudyProcessingGroupType.None;

    public int SortOrder
    {
        get => ReportInfo.SortOrder;
    }

}
