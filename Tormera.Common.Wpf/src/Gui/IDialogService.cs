namespace Tormera.Common.Gui
{
    /// <summary>Finds the dialog registered for a view model's type and opens it over the main window.</summary>
    public interface IDialogService
    {
        DialogRegistration<TViewModel> ForViewModel<TViewModel>();

        /// <summary>The dialog for the view model, owned by the main window.</summary>
        IDialog GetDialogFor<TViewModel>(TViewModel viewModel);

        /// <summary>The dialog for the view model, with no owner.</summary>
        IDialog GetTopLevelDialogFor<TViewModel>(TViewModel viewModel);
    }
}
