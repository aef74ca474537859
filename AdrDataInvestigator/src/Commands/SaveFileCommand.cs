/*
 * Saves the loaded file back to the path it was opened from and keeps its format. Binned data and
 * ADR6000 configurations use SaveTo, and setup files use SaveTo or SaveToText according to
 * UseBinaryFormat. PVR data is not offered, since CanExecuteInternal returns false for it.
 */
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal class SaveFileCommand: WpfUiCommandBase<DataInvestigatorFileViewModel>
	{
		protected override void ExecuteInternal(DataInvestigatorFileViewModel parameter)
		{
			var fileName = parameter?.CurrentFilePath;
			var currentFile = parameter?.CurrentFile;

			// Needs both a path and a loaded file; otherwise nothing is written.
			if (string.IsNullOrEmpty(fileName) || currentFile == null) return;

			switch (currentFile)
			{
				case BinnedDataViewModel binned:
					binned.RawFile.SaveTo(fileName);
					break;
				case SetupFileViewModel setup:
					// False after an XML setup load or a text Save As, so those files are
					// rewritten as text.
					if (setup.UseBinaryFormat)
					{
						setup.RawFile.SaveTo(fileName);
					}
					else
					{
						setup.RawFile.SaveToText(fileName);
					}
					break;
				case Adr6000ConfigurationViewModel adr6000ConfigurationViewModel:
					adr6000ConfigurationViewModel.RawFile.SaveTo(fileName);
					break;
			}
		}

		protected override bool CanExecuteInternal(DataInvestigatorFileViewModel parameter) => parameter?.CurrentFile switch
		{
			BinnedDataViewModel => true,
			SetupFileViewModel  => true,
			Adr6000ConfigurationViewModel => true,
			_                   => false
		};

		public override string Text => Properties.Resources.SaveFileCommand_Text;

		public override string ToolTip => Properties.Resources.SaveFileCommand_ToolTip_Save;
	}
