/*
 * Lets the user edit site explorer filter settings in a dialog and then rebuilds the site list. A
 * settings view model is loaded from the preference context and shown on the UI thread. Only if
 * the dialog is accepted does the command clear the current sites and save the edited settings
 * back to the same context. It then runs the populate command on a worker thread and waits for it.
 * The command's busy state covers only that save-and-repopulate phase, not the time the dialog is
 * open.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Registration;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class ShowSiteExplorerFilterOptionsCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
{
    private readonly IDialogService _dialogService;
    private readonly IContext _preferenceContext;
    private readonly PopulateSiteExplorerListCommand _populateSiteExplorer;

    public ShowSiteExplorerFilterOptionsCommand(IDialogService dialogService, IContext preferenceContext,
                                                PopulateSiteExplorerListCommand populateSiteExplorer)
    {
        _dialogService = dialogService;
        _preferenceContext = preferenceContext;
        _populateSiteExplorer = populateSiteExplorer;
    }

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        return true;
    }

    protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
    {
        // The view model starts from the stored preferences, so cancelling the dialog leaves the
        // context unchanged.
        SiteExplorerSettingsViewModel viewModel = SiteExplorerSettingsViewModel.PopulatedFromContext(_preferenceContext);
        bool dialogResult = await WpfHelper.TriggerOnUiThreadAsync(() =>
                                                                   {
                                                                       IDialog dialog =
                                                                           _dialogService
                                                                              .GetDialogFor<SiteExplorerSettingsViewModel>(viewModel);

                                                                       // A null result from ShowDialog counts as cancelled,
                                                                       // so nothing is saved or repopulated.
                                                                       return dialog.ShowDialog() ?? false;
                                                                   });

        if (dialogResult)
        {
            SelectableSites selectableSites = parameter.SitesSelectable;
            // The list is emptied on the calling thread before the background work starts, so
            // stale sites are not shown while the list is being rebuilt.
            selectableSites.Clear();
            RegisterExecutionStarted();
            await Task.Run(() =>
                           {
                               try
                               {
                                   // Settings are saved before the populate command runs, so the
                                   // repopulation happens after the context already holds the new
                                   // values.
                                   viewModel.SaveToContext(_preferenceContext);
                                   _populateSiteExplorer.Execute(parameter);
                                   // The populate command is only given 10 to complete; this wait
                                   // is what the busy state spans.
                                   _populateSiteExplorer.WaitForExecutionToComplete(10);
                               }
                               finally
                               {
                                   // Runs even if saving or populating throws, so the command is
                                   // never left marked as executing.
                                   RegisterExecutionCompleted();
                               }
                           });
        }
    }

    public override string Text => Properties.Resources.ShowSiteExplorerFilterSettingsTitle;

    public override string ToolTip => Properties.Resources.SiteExplorerFilterSettingsTooltip;
}
