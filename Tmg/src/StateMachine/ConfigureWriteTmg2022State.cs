/*
 * Lets the user edit the folder and output format of a WriteTmg2022 step in a dialog. The dialog
 * works on a copy, so cancelling leaves the step's options untouched. On OK the values are copied
 * back, and the result is OK only if that copy raised a property change.
 */
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tmg.Revision2022;

namespace Tmg.StateMachine
{
    internal class ConfigureWriteTmg2022State(
        WriteTmg2022StateShape shape,
        IDialogService dialogService)
        : ConfigureStateBehaviorBase<WriteTmg2022StateShape, WriteTmg2022State>(shape)
    {
        private readonly IDialogService _dialogService = dialogService;
        private readonly Tmg2022OptionsViewModel _activeOptions = shape.StateObjectAs<WriteTmg2022State>().Options;

        public override ConfigureResponse Configure()
        {
            var optionsChoice = new Tmg2022OptionsViewModel()
            {
                Folder = _activeOptions.Folder,
                OutputFormat = _activeOptions.OutputFormat
            };
            // A null dialog or a cancelled dialog leaves userDecision not true, so the response
            // stays Unchanged.
            var userDecision = _dialogService.GetDialogFor(optionsChoice)?.ShowDialog();
            var response = ConfigureResponse.Unchanged;
            if (userDecision == true)
            {
                // Any property change raised while the values are copied back marks the step as
                // changed. Assigning values that raise no change leaves the response Unchanged.
                System.ComponentModel.PropertyChangedEventHandler changeClaimed = (_, _) =>
                {
                    response = ConfigureResponse.OK;
                };

                // These assignments also raise the step's own ApplyUpdatedOptions handler, which
                // rebuilds its export set.
                _activeOptions.PropertyChanged += changeClaimed;
                _activeOptions.Folder = optionsChoice.Folder;
                _activeOptions.OutputFormat = optionsChoice.OutputFormat;
                // The temporary handler is removed right away, so later option changes do not
                // update this response.
                _activeOptions.PropertyChanged -= changeClaimed;
            }
            return response;
        }
    }
}
