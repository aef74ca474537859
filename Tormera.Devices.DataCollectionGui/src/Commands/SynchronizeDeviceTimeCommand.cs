/*
 * Runs a device clock synchronization as a UI command whose work is handed to an exclusive
 * communication runner. Execution registers its start, then the runner invokes the wrapped relay
 * command. That command opens a connection to the device, runs its time synchronization task and
 * reports the outcome in a message box. Completion is registered inside the wrapped method rather
 * than in ExecuteInternal, so the command stays in progress until the device work finishes or
 * fails.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using System;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class SynchronizeDeviceTimeCommand : WpfUiCommandBase<DeviceTimeCommandParameters>
{
    private readonly RelayCommand<DeviceTimeCommandParameters> internalCommand;
    private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
    private readonly IShowCustomQueryCommand _showQueryUsing;

    public SynchronizeDeviceTimeCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication, IShowCustomQueryCommand showQueryUsing)
    {
        _exclusiveCommunication = exclusiveCommunication;
        _showQueryUsing = showQueryUsing;
        internalCommand = new RelayCommand<DeviceTimeCommandParameters>(CheckTimeAndUpdateIfDesired);
        RunsAsynchronously = true;
    }

    protected override void ExecuteInternal(DeviceTimeCommandParameters parameter)
    {
        RegisterExecutionStarted();
        _exclusiveCommunication.RunCommand(internalCommand, parameter);
    }

    protected override bool CanExecuteInternal(DeviceTimeCommandParameters parameter)
    {
        // Enabled only while the runner's channel is valid, its Value is false and the device's
        // connection context has no channel error code. A null parameter, device or context gives
        // a null code, which passes the last check.
        return _exclusiveCommunication.ChannelValid
               && !_exclusiveCommunication.Value
               && string.IsNullOrEmpty(parameter?.Device?.CurrentConnectionContext?.CommunicationChannelErrorCode);
    }

    public override string Text
    {
        get { return Resources.SynchronizeDeviceTimeCommand_Text; }
    }

    public override string ToolTip
    {
        get { return Resources.SynchronizeDeviceTimeCommand_ToolTip; }
    }

    private void CheckTimeAndUpdateIfDesired(DeviceTimeCommandParameters parameter)
    {
        // The connection reports progress on the secondary bar and is disposed when the block
        // ends, including after a caught exception.
        using (var connection = new ActiveDeviceConnection(parameter.Device, parameter.Progress.Secondary))
        {
            if (!connection.IsConnected)
            {
                _showQueryUsing.ShowMessageBox(MessageText.CannotConnectDetails, MessageText.CannotConnect);
                // Completion is registered here because the final RegisterExecutionCompleted call
                // is skipped by this early return.
                RegisterExecutionCompleted();
                return;
            }

            try
            {

                var command = parameter.Device.GetTask<ISynchronizeTimeTask>();
                // The task receives this command as its argument, and its result is read only
                // after Execute returns.
                command.Execute(this);
                switch (command.SynchronizationResult)
                {
                    case TimeSynchronizationResult.TimeAdjustmentDenied:
                        _showQueryUsing.ShowMessageBox(MessageText.TimeUpdateRejected, MessageText.TimeNotUpdated, icon: System.Windows.MessageBoxImage.Error);
                        break;

                    case TimeSynchronizationResult.TimeAdjustmentAccepted:
                        _showQueryUsing.ShowMessageBox(MessageText.DeviceTimeCorrect, MessageText.DeviceTimeCorrectCaption, icon: System.Windows.MessageBoxImage.Information);
                        break;

                    case TimeSynchronizationResult.TimeAdjustmentAcceptedButDeferred:
                        _showQueryUsing.ShowMessageBox(MessageText.TimeAdjustmentDeferred, MessageText.TimeNotUpdated);
                        break;
                }

            }
            catch (Exception e)
            {
                // A failure from the task is logged and shown, then execution falls through so
                // completion is still registered.
                this.Log().Debug("Exception while attempting to synchronize time.", e);
                _showQueryUsing.ShowMessageBox(MessageText.CaughtExceptionWhileAttemptingToCommunicate, MessageText.Problem, icon: System.Windows.MessageBoxImage.Error);
            }
        }

        RegisterExecutionCompleted();
    }
}
