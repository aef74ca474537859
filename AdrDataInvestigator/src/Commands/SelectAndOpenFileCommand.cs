/*
 * Lets the user pick a file and then opens it through the read command passed in. The open dialog
 * runs on the UI thread with a filter for each supported format plus all files. Only when the
 * dialog returns true is the chosen name stored in CurrentFilePath and the read command executed,
 * so the read command sees the new path.
 */
using System;
using System.Threading.Tasks;
using Tormera.Common.Commands;
using Tormera.Common.Registration;
using Tormera.Common.WPF.Interfaces;
using static Tormera.Devices.DataCollection.ADR.Properties.Resources;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal class SelectAndOpenFileCommand: WpfUiAsyncCommandBase<ViewModel.DataInvestigatorFileViewModel>
	{
		private readonly IOpenFileDialogShim _fileDialog;
		private readonly IWpfCommand<ViewModel.DataInvestigatorFileViewModel> _readCommand;

		public SelectAndOpenFileCommand(IOpenFileDialogShim fileDialog, IWpfCommand<ViewModel.DataInvestigatorFileViewModel> readCommand)
		{
			_fileDialog = fileDialog ?? throw new ArgumentNullException(nameof(fileDialog));
			_readCommand = readCommand ?? throw new ArgumentNullException(nameof(readCommand));
		}

		protected override async Task InternalExecuteAsync(ViewModel.DataInvestigatorFileViewModel parameter)
		{
			// Set inside the UI-thread callback and read only after the await completes.
			bool? result = null;
			await WpfHelper.TriggerOnUiThreadAsync(() =>
			{
				// Joined with "|" in this order, so each filter's position matches the dialog's
				// filter index.
				_fileDialog.Filter = string.Join("|",
					new [] {FileFilterString_BinnedData, FileFilterString_PvrData, FileFilterString_Setup, FileFilterString_XmlSetup, FileFilterString_Adr6000Setup, FileFilterString_All});
				var dialogResult = _fileDialog.ShowDialog();
				result = dialogResult == true;
				return result;
			});

			if (result == true)
			{
				parameter.CurrentFilePath = _fileDialog.FileName;
				_readCommand.Execute(parameter);
			}

		}

		public override string Text => Properties.Resources.Open;

		public override string ToolTip => Properties.Resources.SelectAndOpenFileCommand_ToolTip;
	}
