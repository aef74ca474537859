/*
 * Tells the dialog service which view to show as a dialog for each options view model. The legacy
 * export options and the 2022 options both use the same SimpleStateOptionsView, and a new
 * registration part is created per request.
 */
using System.ComponentModel.Composition;
using Tormera.Common.Gui;
using Tormera.Core;
using Tmg.Revision2022;
using Tmg.StateMachine;
using Tmg.ViewModel;

namespace Tmg.Registration
{
    [Export(typeof(IWpfDialogRegistration))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class TmgDialogRegistration : IWpfDialogRegistration
    {
        public void RegisterDialogsWith(IDialogService dialogService)
        {
            dialogService.ForViewModel<ExportOptionsViewModel>().Use<SimpleStateOptionsView>();
            dialogService.ForViewModel<Tmg2022OptionsViewModel>().Use<SimpleStateOptionsView>();
        }
    }
}
