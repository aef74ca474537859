/*
 * Reads the device's clock into the parameters (DeviceTimeUtc) and tells the user whether it lies
 * within MaximumTimeDifference of this computer's clock, or by how much it differs.
 */
using System;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class VerifyDeviceTimeCommand : WpfUiCommandBase<DeviceTimeCommandParameters>
{
    /// <summary>
    /// Wraps ReadTimeAndCompare as a command so that the exclusive-communication runner can be
    /// handed the work together with its parameters.
    /// </summary>
    private readonly RelayCommand<DeviceTimeCommandParameters> _internalCommand;
    private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
    private readonly IShowCustomQueryCommand _showQueryUsing;

    public VerifyDeviceTimeCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication, IShowCustomQueryCommand showQueryUsing)
    {
        _exclusiveCommunication = exclusiveCommunication;
        _showQueryUsing = showQueryUsing;
        _internalCommand = new RelayCommand<DeviceTimeCommandParameters>(ReadTimeAndCompare);
        // Marked as asynchronous. The base class is told of the start and the end of the work
        // through the Register calls, not through the return of ExecuteInternal.
        RunsAsynchronously = true;
    }

    public override string Text => Resources.VerifyDeviceTimeCommand_Text;

    public override string ToolTip => Resources.VerifyDeviceTimeCommand_ToolTip;

    protected override bool CanExecuteInternal(DeviceTimeCommandParameters parameter)
    {
        // The command is enabled only when the runner's channel is valid, its Value is false, and
        // the device's connection context reports no channel error code. A null parameter, device
        // or context reads as "no error code", so a null alone does not disable the command.
        return _exclusiveCommunication.ChannelValid
               && !_exclusiveCommunication.Value
               && string.IsNullOrEmpty(parameter?.Device?.CurrentConnectionContext?.CommunicationChannelErrorCode);
    }

    protected override void ExecuteInternal(DeviceTimeCommandParameters parameter)
    {
        // Started is registered here. Completed is registered at the end of ReadTimeAndCompare,
        // which the runner executes.
        RegisterExecutionStarted();
        _exclusiveCommunication.RunCommand(_internalCommand, parameter);
    }

    private void ReadTimeAndCompare(DeviceTimeCommandParameters parameter)
    {
        // The connection reports its progress to the secondary progress of the parameters. It is
        // disposed on leaving the block, before completion is registered.
        using (var connection = new ActiveDeviceConnection(parameter.Device, parameter.Progress.Secondary))
        {
            if (!connection.IsConnected)
            {
                _showQueryUsing.ShowMessageBox(MessageText.CannotConnectDetails, MessageText.CannotConnect);
            }
            else
            {
                var getTime = parameter.Device.GetTask<IGetTimeTask>();
                // The task is executed with this command passed in. Its outcome is read from
                // Info.Status, and only Completed counts as success.
                getTime.Execute(this);
                if (getTime.Info.Status == Tormera.Common.TaskStatus.Completed)
                {
                    // The device time is stored before the comparison, so it stays in the
                    // parameters even when it lies outside the limit.
                    parameter.DeviceTimeUtc = getTime.Time;
                    // The difference is positive when the device is ahead. Duration() drops the
                    // sign, so the test is symmetric. With a 2-minute maximum, a device 90 s
                    // behind gives -00:01:30, whose duration 00:01:30 passes, while a device 3
                    // minutes ahead fails.
                    var difference = parameter.DeviceTimeUtc - DateTime.UtcNow;
                    if (difference.Duration() <= parameter.MaximumTimeDifference)
                    {
                        _showQueryUsing.ShowMessageBox(MessageText.DeviceTimeCorrect, MessageText.DeviceTimeCorrectCaption, icon: System.Windows.MessageBoxImage.Information);
                    }
                    else
                    {
                        // The value shown is the unsigned duration, for example 00:03:00, so the
                        // message does not say whether the device is ahead or behind.
                        _showQueryUsing.ShowMessageBox(MessageText.TheTimeDifferenceIs + " " + difference.Duration(), MessageText.Problem);
                    }
                }
                else
                {
                    _showQueryUsing.ShowMessageBox(MessageText.CaughtExceptionWhileAttemptingToCommunicate, MessageText.Problem, icon: System.Windows.MessageBoxImage.Error);
                }
            }
        }

        RegisterExecutionCompleted();
    }
}
