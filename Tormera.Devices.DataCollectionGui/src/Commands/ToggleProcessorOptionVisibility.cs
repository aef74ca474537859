/*
 * Flips whether a multiple-study processor view model shows its processing options. The command is
 * disabled for a null parameter, and each run inverts ShowOptions, so two runs restore the
 * original state.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class ToggleProcessorOptionVisibility : WpfUiCommandBase<SelectableMultipleStudyProcessorViewModel>
{
    protected override bool CanExecuteInternal(SelectableMultipleStudyProcessorViewModel parameter)
    {
        return parameter != null;
    }

    protected override void ExecuteInternal(SelectableMultipleStudyProcessorViewModel parameter)
    {
        parameter.ShowOptions = !parameter.ShowOptions;
    }

    public override string Text
    {
        get { return "Toggle"; }
    }

    public override string ToolTip
    {
        get { return "Show / Hide applicable processing options"; }
    }
}
