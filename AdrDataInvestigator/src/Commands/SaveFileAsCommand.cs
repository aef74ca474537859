/*
 * Lets the user save the loaded file under a new name and format through a save dialog. The filter
 * and the preselected index are chosen from the type of CurrentFile. The dialog is then shown, and
 * the index the user leaves selected decides which save method runs. For setup files that choice
 * also updates UseBinaryFormat, which SaveFileCommand reads on later plain saves.
 */
using Tormera.Common.Commands;
using Tormera.Common.WPF.Interfaces;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal class SaveFileAsCommand: WpfUiCommandBase<DataInvestigatorFileViewModel>
	{
		private readonly ISaveFileDialogShim _saveDialog;

		public SaveFileAsCommand(ISaveFileDialogShim saveDialog)
		{
			_saveDialog = saveDialog;
		}

		protected override void ExecuteInternal(DataInvestigatorFileViewModel parameter)
		{
			// Does nothing when there is no parameter or no loaded file.
			if (parameter?.CurrentFile is not { } file) return;

			switch (file)
			{
				case BinnedDataViewModel:
					_saveDialog.Filter = Properties.Resources.FileSaveFilterBinned;
					_saveDialog.FilterIndex = 1;
					break;
				case PvrDataViewModel:
					_saveDialog.Filter = Properties.Resources.FileSaveFilterPvr;
					_saveDialog.FilterIndex = 1;
					break;
				case SetupFileViewModel setupFile:
					_saveDialog.Filter = Properties.Resources.FileSaveFilterStp;
					// Preselects the format the setup was loaded or last saved in: 1 for binary, 2
					// for text.
					_saveDialog.FilterIndex = setupFile.UseBinaryFormat ? 1 : 2;
					break;
				case Adr6000ConfigurationViewModel:
					_saveDialog.Filter = Properties.Resources.FileSaveFilterAdr6000Configuration;
					_saveDialog.FilterIndex = 1;
					break;
			}

			// A cancelled dialog, false or null, saves nothing.
			if (_saveDialog.ShowDialog() != true) return;

			switch (file)
			{
				case BinnedDataViewModel binned:
					// FilterIndex is read back after the dialog and so holds the user's choice: 1
					// writes the raw binned format, 2 writes text, and any other index writes
					// nothing.
					switch (_saveDialog.FilterIndex)
					{
						case 1:
							binned.RawFile.SaveTo(_saveDialog.FileName);
							break;
						case 2:
							binned.RawFile.SaveToText(_saveDialog.FileName);
							break;
					}
					break;
				case PvrDataViewModel pvr:
					// PVR data can only be written as text here.
					switch (_saveDialog.FilterIndex)
					{
						case 1: //PVR Text File
							pvr.RawFile.SaveToText(_saveDialog.FileName);
							break;
					}
					break;
				case SetupFileViewModel setup:
					switch (_saveDialog.FilterIndex)
					{
						case 1:
							// Records the chosen format so a later SaveFileCommand on this setup
							// writes the same format.
							setup.UseBinaryFormat = true;
							setup.RawFile.SaveTo(_saveDialog.FileName);
							break;
						case 2:
							setup.UseBinaryFormat = false;
							setup.RawFile.SaveToText(_saveDialog.FileName);
							break;
					}
					break;
				case Adr6000ConfigurationViewModel adr6000ConfigurationViewModel:
					switch (_saveDialog.FilterIndex)
					{
						case 1:
							adr6000ConfigurationViewModel.RawFile.SaveTo(_saveDialog.FileName);
							break;
					}
					break;
			}
		}

		protected override bool CanExecuteInternal(DataInvestigatorFileViewModel parameter)
		{
			// Enabled only for the four view model types handled above; NoFileLoadedViewModel or a
			// null parameter disables it.
			return parameter?.CurrentFile switch
			{
				BinnedDataViewModel => true,
				PvrDataViewModel => true,
				SetupFileViewModel => true,
				Adr6000ConfigurationViewModel => true,
				_ => false
			};
		}

		public override string Text => Properties.Resources.SaveFileAsCommand_Text;

		public override string ToolTip => Properties.Resources.SaveFileAsCommand_ToolTip;
	}
