/*
 * Tells the dialog service to show the new process dialog for the new process configuration view
 * model.
 */
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine.Gui;

namespace Tormera.Core.FiniteStateMachine.Registration
{
    class StateMachineDialogRegistration : IWpfDialogRegistration
	{
		public void RegisterDialogsWith(IDialogService dialogService)
		{
			dialogService.ForViewModel<NewProcessConfigurationViewModel>().Use<NewProcessDialog>();
		}
	}
}
