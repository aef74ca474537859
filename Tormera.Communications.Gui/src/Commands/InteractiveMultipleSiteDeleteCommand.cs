/*
 * Asks the user how to delete the sites selected in the all-sites view, then deletes them. It
 * passes the choice to an injected delete command and takes the deleted entries out of the visible
 * list. Any folders that could not be cleared are reported in a second dialog. If the navigator is
 * showing a deleted site, navigation is redirected to the general site location.
 */
using System;
using System.Globalization;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Commands
{
    public class InteractiveMultipleSiteDeleteCommand : WpfUiCommandBase<AllSitesViewModel>
    {
        /// <summary>
        /// The delete command that does the work. Its ProblemFolders list is read back after the
        /// call to report failures.
        /// </summary>
        private readonly IWpfCommand<MultipleSiteDeleteCommandParameters> _deleteCommand;
        private readonly IShowCustomQueryCommand _customQueryCommand;
        /// <summary>
        /// Taken from the main view once, at construction, and used to check and redirect the
        /// current location.
        /// </summary>
        private readonly NavigationViewModel _navigateUsing;
        public InteractiveMultipleSiteDeleteCommand(IWpfCommand<MultipleSiteDeleteCommandParameters> deleteCommand,
            IShowCustomQueryCommand customQueryCommand,
            FrontEndViewModel mainView)
        {
            _deleteCommand = deleteCommand;
            _customQueryCommand = customQueryCommand;
            _navigateUsing = mainView.Navigation;
        }

        protected override bool CanExecuteInternal(AllSitesViewModel parameter)
        {
            // Requires at least one selected site, so an empty selection disables the command.
            return (parameter != null && parameter.SelectedSiteCount > 0);
        }

        protected override void ExecuteInternal(AllSitesViewModel parameter)
        {
            // Repeated here because Execute can be called without the UI first asking CanExecute.
            if (!CanExecuteInternal(parameter)) return;

            var queryViewModel = new CustomQueryViewModel{
                ImageSource = Tormera.Common.Properties.Resources.dialog_question.ToImageSource()
            };
            // The three buttons carry true (delete site and data), false (delete site only) and
            // null (cancel). The chosen value ends up in queryViewModel.Result.
            queryViewModel.Buttons.Add(new CustomQueryViewModel.CustomQueryButtonViewModel(Resources.DeleteSiteAndData, Resources.DeleteSiteAndDataTooltip, true));
            queryViewModel.Buttons.Add(new CustomQueryViewModel.CustomQueryButtonViewModel(Resources.DeleteSiteOnly,Resources.DeleteSiteOnlyTooltip, false));
            queryViewModel.Buttons.Add(new CustomQueryViewModel.CustomQueryButtonViewModel(Resources.CancelSiteDeletion,Resources.CancelSiteDeletionTooltip, null));

            // RemoveAssociatedData starts as false and is overwritten with the user's answer
            // below.
            var parameters = new MultipleSiteDeleteCommandParameters(parameter.Sites.SelectedItems, false);
            // One selected site is named in the message. With more, only the count is shown; for
            // example, three selected sites fill the placeholder with 3.
            if( parameters.Sites.Count == 1)
            {
                queryViewModel.Caption = Resources.DeleteSiteCaption;
                queryViewModel.Message = String.Format(CultureInfo.CurrentCulture, Resources.DeleteSiteQuery, parameters.Sites[0].DeviceDetail.Name);
            }
            else
            {
                queryViewModel.Caption = Resources.DeleteMultipleSitesCaption ;
                queryViewModel.Message = String.Format(CultureInfo.CurrentCulture, Resources.DeleteMultipleSitesQuery, parameters.Sites.Count);
            }

            _customQueryCommand.Execute(queryViewModel);

            // A null result, as from the cancel button, ends the command before anything is
            // deleted.
            if (queryViewModel.Result == null) return;

            // Turns the boxed true or false from the clicked button into the data-removal flag.
            parameters.RemoveAssociatedData = Convert.ToBoolean(queryViewModel.Result,CultureInfo.InvariantCulture);
            _deleteCommand.Execute(parameters);

            // ToList captures the selected entries first, because removing from AvailableItems
            // while the lazy Where query still walks it would change the collection
            // mid-enumeration.
            var siteToRemove = parameter.Sites.AvailableItems.Where(p => p.Selected).ToList();
            foreach (var removeSite in siteToRemove)
            {
                parameter.Sites.AvailableItems.Remove(removeSite);
            }

            // Each problem folder goes on its own line inside the error message, which has a
            // single OK button.
            if (parameters.ProblemFolders.Count > 0)
            {
                string message = string.Format(CultureInfo.CurrentCulture, Resources.SiteDataDeleteProblem, string.Join(Environment.NewLine,
                parameters.ProblemFolders));
                queryViewModel = new CustomQueryViewModel
                {
                    ImageSource = Tormera.Common.Properties.Resources.dialog_error.ToImageSource(),
                    Buttons = { new CustomQueryViewModel.CustomQueryButtonViewModel("OK",null,null)},
                    Caption = Resources.SiteDataDeleteProblemCaption,
                    Message = message
                };
                _customQueryCommand.Execute(queryViewModel);
            }

            // Locations use the form "<Site resource>:<device name>", as ManuallyAddNewSiteCommand
            // builds them. If any deleted site matches the current location, the pending location
            // becomes the bare Site resource text.
            if (parameters.Sites.Any(p => string.Join(":",Resources.Site,p.DeviceDetail?.Name) == _navigateUsing.CurrentLocation))
            {
                _navigateUsing.PendingLocation = Resources.Site;
            }
        }

        public override string Text
        {
            get { return Resources.Delete; }
        }

        public override string ToolTip
        {
            get { return Resources.DeleteTooltip; }
        }
    }
}
