/*
 * Sends the current basic configuration to the selected site's device as an interactive task run
 * through the exclusive communication runner. The command is enabled only for an open connection
 * with no channel error code, and only when the device's runtime type is AdrDevice or
 * Adr6000Device. Cancellation goes through the token source of the view model's progress reporter,
 * which the runner's callback cancels.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Gui.Devices;
using Tormera.Communications.Gui.Properties;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
	/// <summary>
	///     Sends the device configuration
	/// </summary>
	public class SiteExplorerSendDeviceConfigurationCommand : WpfUiCommandBase<SiteExplorerViewModel>
	{
		private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;

		public SiteExplorerSendDeviceConfigurationCommand(IExclusiveCommunicationTaskRunner commandRunner)
		{
			_exclusiveCommunication = commandRunner;
		}

		protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
		{
			// All three conditions must hold. A null or empty error code counts as no error.
			return parameter != null && parameter.IsDeviceConnectionOpen && IsSupportedFor(parameter.DeviceCommandParameters.Device)
			       && string.IsNullOrEmpty(parameter.DeviceCommandParameters.Device.CurrentConnectionContext.CommunicationChannelErrorCode);
		}

		private static bool IsSupportedFor(Communications.IDevice parameterDevice)
		{
            // This is a type pattern, so subclasses of AdrDevice or Adr6000Device are also
            // supported, and every other device type returns false.
            return parameterDevice switch
				   {
					   AdrDevice => true,
					   Adr6000Device => true,
					   _ => false
				   };
        }

		protected override void ExecuteInternal(SiteExplorerViewModel parameter)
		{
			CancellationTokenSource cancellationTokenSource = parameter.DeviceCommandParameters.Progress
			                                                           .GetCancellationTokenSource();
			// The task and the runner share the progress reporter's token source, so cancelling
			// that source stops the send.
			InteractiveTaskRunner interactiveTaskRunner =
				new(new InteractiveSendBasicCurrentConfiguration(parameter.CurrentSelectedSite.Site.Device) 
					    {
						    CancellationTokenSource = cancellationTokenSource
					    });

			// The command itself is passed to the runner, together with a callback that cancels
			// the token source when the runner invokes it.
			_exclusiveCommunication
				.RunInteractiveTask(interactiveTaskRunner, this, _ => cancellationTokenSource.Cancel());
		}

		public override string Text => Resources.SendDeviceConfigurationCommand_Text;
		public override string ToolTip => Resources.SendDeviceConfigurationCommand_ToolTip;
	}
}
