/*
 * Provides a placeholder IProcessingResult whose caption, tooltip and content are text built from
 * the number given to its constructor, and whose Dispose does nothing. StudyOption holds an
 * optional index together with a text.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Commands;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

internal class StubProcessingResult : IProcessingResult
{
    private readonly int item;

    public string Text => $"Caption for tab {item}";

    public string Tooltip => $"Tooltip for tab {item}";

    public object ViewContent => $"Content for tab {item}";

    public string GeneratedFrom { get; set; }

    public ICommand<IProcessingResult> RequestCloseProcessingResult { get; set; }

    public StubProcessingResult(int i)
    {
        item = i;
    }

    public void Dispose()
    {
        // no-op
    }
}

internal class StudyOption
{
    public int? StudyIndex { get; set; }

    public string Text { get; set; }
}
