using System;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Communications.Gui.Devices;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is to Send the current configuration to a device.
    /// </summary>
    public class SendDeviceConfigurationCommand : Tormera.Common.Commands.WpfUiCommandBase<IndividualDeviceViewModel>
    {
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;

        /// <summary>
        /// Initializes a new instance of the <see cref="SendDeviceConfigurationCommand"/> class.
        /// </summary>
        /// <param name="commandRunner">The command runner.</param>
        public SendDeviceConfigurationCommand(IExclusiveCommunicationTaskRunner commandRunner)
        {
            _exclusiveCommunication = commandRunner;
        }

        /// <summary>
        /// Executes the check for <see cref="CommandBase.CanExecute"/>. The logic will try to
        /// short circuit when possible to avoid additional and complicated execution times.
        /// </summary>
        /// <param name="parameter">Parameter being passed in the call to <see cref="CommandBase.CanExecute"/>.</param>
        /// <returns>Returns a boolean value to indicate if execution can continue and <see cref="CommandBase.Execute"/>
        /// can be called.</returns>
        protected override bool CanExecuteInternal(IndividualDeviceViewModel parameter)
        {
            return !_exclusiveCommunication.Value && IsSupportedFor(parameter?.Device);
        }

        private static bool IsSupportedFor(IDevice parameterDevice)
        {
            return parameterDevice is AdrDevice || parameterDevice is Adr6000Device;
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(IndividualDeviceViewModel parameter)
        {
            var tokenSource = parameter.DeviceCommandParameters.Progress.GetCancellationTokenSource();

            var task = new InteractiveTaskRunner(new InteractiveSendCurrentConfiguration(parameter.Device)
            {
                CancellationTokenSource = tokenSource
            });

            _exclusiveCommunication.RunInteractiveTask(command: task, 
                                                       commandParameter: this, 
                                                       updateMethod: x => tokenSource.Cancel());
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Properties.Resources.SendDeviceConfigurationCommand_Text;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => Properties.Resources.SendDeviceConfigurationCommand_ToolTip;
    }
}
