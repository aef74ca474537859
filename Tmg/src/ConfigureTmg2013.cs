/*
 * Lets the user edit a state's export folder and period in a modal dialog. The current values are
 * copied into a new view model backed by a separate in-memory property service. On OK the edited
 * values are written back onto the live options, and a temporary PropertyChanged handler decides
 * whether to report Modified or NoChanges.
 */
using System.ComponentModel;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Core.FiniteStateMachine.Gui;
using Tmg.ViewModel;

namespace Tmg
{
	internal class ConfigureTmg2013 : ConfigureStateBehaviorBase<WriteTmgStateShape, WriteTmgState>
	{
		private readonly IDialogService _dialogService;
		private readonly ExportOptionsViewModel _activeOptions;

		public ConfigureTmg2013(WriteTmgStateShape shape, IDialogService dialogService)
			: base(shape)
		{
			_dialogService = dialogService;
			_activeOptions = State.Options;
		}

		public override ConfigureResponse Configure()
		{
			// A separate in-memory property source means edits made in the dialog never touch the
			// live options unless the dialog is accepted.
			var propertySource = new InMemoryPropertyService().InitializedWith(new TmgPropertyInitializer());
			var newOptions = new ExportOptionsViewModel(propertySource)
							 {
							 	Folder = _activeOptions.Folder,
							 	ExportPeriodCurrent = _activeOptions.ExportPeriodCurrent
							 };

			var dialog = _dialogService.GetDialogFor(newOptions);
			var response = ConfigureResponse.NoChanges;
			// A null dialog or any result other than true leaves the response at NoChanges.
			if (dialog?.ShowDialog() == true)
			{
				// The response becomes Modified only if one of the two assignments below raises
				// PropertyChanged; the handler is removed straight after, so later changes cannot
				// alter the local it captures.
				PropertyChangedEventHandler handshake = (_, _) => { response = ConfigureResponse.Modified; };

				_activeOptions.PropertyChanged += handshake;
				_activeOptions.Folder = newOptions.Folder;
				_activeOptions.ExportPeriodCurrent = newOptions.ExportPeriodCurrent;
				_activeOptions.PropertyChanged -= handshake;
			}
			return response;
		}
	}
}
