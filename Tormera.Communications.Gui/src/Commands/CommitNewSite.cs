using System;
using System.Linq;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Gui.View;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is responsible for committing everything for a new site, through
    /// the front end.
    /// </summary>
    public class CommitNewSite : WpfUiCommandBase<ManuallyAddNewSiteViewModel>
    {
        private readonly ManuallyAddNewSiteView _dialog;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommitNewSite"/> class.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        public CommitNewSite(IDialog dialog)
        {
            _dialog = dialog as ManuallyAddNewSiteView;
        }

        /// <summary>
        /// Executes the check for <see cref="CommandBase.CanExecute"/>. The logic will try to
        /// short circuit when possible to avoid additional and complicated execution times.
        /// </summary>
        /// <param name="parameter">Parameter being passed in the call to <see cref="CommandBase.CanExecute"/>.</param>
        /// <returns>Returns a boolean value to indicate if execution can continue and <see cref="CommandBase.Execute"/>
        /// can be called.</returns>
        protected override bool CanExecuteInternal(ManuallyAddNewSiteViewModel parameter)
        {
            if (!base.CanExecuteInternal(parameter))
            { return false; }

            return !string.IsNullOrEmpty(parameter.Name);
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(ManuallyAddNewSiteViewModel parameter)
        {
            parameter.Type = parameter.AvailableDevices.SelectedItem.Value.Name.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries).Last();
            _dialog.DialogResult = true;
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Properties.Resources.Add;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => Properties.Resources.Addit;
    }
}
