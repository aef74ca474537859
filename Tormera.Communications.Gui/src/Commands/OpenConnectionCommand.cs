using System;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Commands;
using Tormera.Communications.Gui;
using Tormera.Communications.Gui.Properties;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is used to open a connection. This will open connection channel and verify the connectivity
    /// to the <see cref="IDevice"/>.
    /// </summary>
    /// <remarks>
    /// This command is used in the older Sites View. It should be removed once the Site Explorer is complete.
    /// </remarks>
    [Obsolete("This command is used in the older Sites View. It should be removed once the Site Explorer is complete.")]
    public class OpenConnectionCommand : WpfUiCommandBase<DeviceOperationCommandParameters>, IOpenConnectionCommand
    {
        private readonly IExclusiveCommunicationTaskRunner _taskRunner;
        private readonly ILog _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenConnectionCommand"/> class.
        /// </summary>
        /// <param name="taskRunner">Communication task runner.</param>
        public OpenConnectionCommand(IExclusiveCommunicationTaskRunner taskRunner)
        {
            RunsAsynchronously = true;
            _taskRunner = taskRunner;
            _logger = GetType().Log();
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="deviceViewModel">The method parameter.</param>
        protected override void ExecuteInternal(DeviceOperationCommandParameters deviceViewModel)
        {
            var device = deviceViewModel.Device;
            if (device == null)
            { return; }

            // Don't try and open if it is or might be open
            if (device.ConnectionState == ChannelState.Closed ||
                device.ConnectionState == ChannelState.Faulted)
            {
                RegisterExecutionStarted();
                _taskRunner.RunCommand(new RelayCommand<DeviceOperationCommandParameters>(p =>
                {
                    var success = false;
                    p.UpdateStatus(Resources.OpeningCommunicationChannelToDevice);
                    try
                    {
                        success = p.Device.Open(new CommunicationsConnectionContext());

                        // We might have communication issue. Let's update the user.
                        p.UpdateStatus(success ? string.Empty : Resources.FailedToCommunicateWithDevice);

                    }
                    catch (Exception e)
                    {
                        _logger.Debug("Exception opening communications channel (may be expected). Channel will remain closed.", e);
                        p.UpdateStatus(Resources.FailedToOpenCommunicationChannel);
                    }
                    if (!success)
                    { p.Device.Close(); }
                    RegisterExecutionCompleted();
                }), deviceViewModel);
            }
        }

        /// <summary>
        /// Executes the check for <see cref="CommandBase.CanExecute"/>. The logic will try to
        /// short circuit when possible to avoid additional and complicated execution times.
        /// </summary>
        /// <param name="deviceViewModel">Parameter being passed in the call to <see cref="CommandBase.CanExecute"/>.</param>
        /// <returns>Returns a boolean value to indicate if execution can continue and <see cref="CommandBase.Execute"/>
        /// can be called.</returns>
        protected override bool CanExecuteInternal(DeviceOperationCommandParameters deviceViewModel)
        {
            var device = deviceViewModel?.Device;
            return device != null &&
                   device.ChannelIdV2 != 0 &&
                   (device.ConnectionState == ChannelState.Closed ||
                    device.ConnectionState == ChannelState.Faulted);
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Resources.OpenConnectionCommand_Text;

        /// <summary>
        /// Gets the command tool tip.
        /// </summary>
        public override string ToolTip => Resources.OpenConnectionCommand_ToolTip;
    }
}
