/*
 * Binds ManuallyAddNewSiteViewModel to ManuallyAddNewSiteView in the dialog service; the registry
 * adds this class as an IWpfDialogRegistration.
 */
using Tormera.Common.Gui;
using Tormera.Communications.Gui.View;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Registration
{
    class RegisterCommunicationDialogs : IWpfDialogRegistration
    {
        public void RegisterDialogsWith(IDialogService dialogService)
        {
            dialogService.ForViewModel<ManuallyAddNewSiteViewModel>()
                .Use<ManuallyAddNewSiteView>();
        }
    }
}
