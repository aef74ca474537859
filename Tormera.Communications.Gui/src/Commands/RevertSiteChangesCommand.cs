using Tormera.Common.Commands;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is to allow all contents within the view model (and its subsidiary content) to be
    /// reverted to their original state.
    /// </summary>
    public class RevertSiteChangesCommand : WpfUiCommandBase<IndividualDeviceViewModel>
    {
        /// <summary>
        /// Determines whether this instance [can execute internal] the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        protected override bool CanExecuteInternal(IndividualDeviceViewModel parameter)
        {
            return
                parameter != null &&
                parameter.HasUncommittedChanges();
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(IndividualDeviceViewModel parameter)
        {
            parameter.RevertAllPageChanges();
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Properties.Resources.RevertSiteChangesCommand_Text;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => Properties.Resources.RevertSiteChangesCommand_ToolTip;

    }
}
