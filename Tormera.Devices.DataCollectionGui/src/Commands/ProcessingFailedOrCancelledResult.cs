/*
 * The output shown when the chosen reports and exports gave nothing: either the user cancelled the
 * processing, or the processors failed (with the number of failures).
 */
using System.Globalization;
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class ProcessingFailedOrCancelledResult : IProcessingResult
{
    public ProcessingFailedOrCancelledResult(bool cancelled, int errorCount)
    {
        ViewContent = cancelled
            ? Resources.MultipleStudyProcessingResultCancelled
            : string.Format(CultureInfo.CurrentCulture, Resources.ProcessingFailedOrCancelledFormatString, errorCount);
    }

    public string Text => Resources.ProcessingFailedOrCancelledResult_Text;

    public string Tooltip => Resources.ProcessingFailedOrCancelledResult_Tooltip;

    public object ViewContent { get; }

    public ICommand<IProcessingResult> RequestCloseProcessingResult { get; set; }

    public void Dispose()
    {
    }
}
