using System;
using System.Threading;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Registration;
using Tormera.Communications.Tasks;
using Tormera.Core.ExceptionHandling;
using Tormera.Communications.Commands;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Gui.ViewModel;
using DorriVia;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is to retrieve a devices current configuration, updating the display 
    /// </summary>
    public class RetrieveDeviceConfigurationCommand : WpfUiCommandBase<IIndividualDeviceViewModel>
    {
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
        private readonly IDataPersistence _persistUsing;

        /// <summary>
        /// Initializes a new instance of the <see cref="RetrieveDeviceConfigurationCommand"/> class.
        /// </summary>
        /// <param name="commandRunner">The command runner.</param>
        /// <param name="persistUsing">The persistence point to store any new detail once a device has been interrogated</param>
        public RetrieveDeviceConfigurationCommand(
            IExclusiveCommunicationTaskRunner commandRunner, 
            IDataPersistence persistUsing)
        {
            RunsAsynchronously = true;
            _exclusiveCommunication = commandRunner;
            _persistUsing = persistUsing;
        }

        /// <summary>
        /// Executes the check for <see cref="CommandBase.CanExecute"/>. The logic will try to
        /// short circuit when possible to avoid additional and complicated execution times.
        /// </summary>
        /// <param name="parameter">Parameter being passed in the call to <see cref="CommandBase.CanExecute"/>.</param>
        /// <returns>Returns a boolean value to indicate if execution can continue and <see cref="CommandBase.Execute"/>
        /// can be called.</returns>
        protected override bool CanExecuteInternal(IIndividualDeviceViewModel parameter)
        {
            return !_exclusiveCommunication.Value;
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(IIndividualDeviceViewModel parameter)
        {
            var deviceCommandParameters = parameter.DeviceCommandParameters;
            var tokenSource = deviceCommandParameters.Progress.GetCancellationTokenSource();

            RegisterExecutionStarted();

            _exclusiveCommunication.RunCommand(
                command: new RelayCommand<DeviceOperationCommandParameters>(
                    p =>
                    {
                        var device = deviceCommandParameters.Device;
                        if (device.ConnectionState == ChannelState.Connected)
                        {
                            // Get Current Configuration from the device
                            var task = device.GetTask<IGetConfiguration>();
                            try
                            {
                                p.UpdateStatus(Resources.RetrievingConfiguration);
                                task.CancellationTokenSource = p.Progress.CancellationTokenSource;
                                EventHandler<ProgressEventArgs> handler = (s, e) =>
                                {
                                    p.UpdateStatus(e);
                                };
                                task.OnProgressUpdate += handler;
                                try
                                {
                                    task.Execute(p);
                                }
                                finally
                                {
                                    task.OnProgressUpdate -= handler;
                                }
                            }
                            catch (Exception e)
                            {
                                e.SilentlySubmitException();
                            }
                        }
                    }),
                commandParameter: deviceCommandParameters,
                updateMethod: new RelayCommand(_ =>
                {
                    parameter.Site.DeviceDetail.SynchronizeFromDevice(parameter.Site.Device);
                    _persistUsing.Store(parameter.Site);
                    WpfHelper.TriggerOnUiThread(() =>
                    {
                        parameter.ForceRefresh();
                        tokenSource.Cancel();
                        RegisterExecutionCompleted();
                    });
                })
            );
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Resources.RetrieveDeviceConfigurationCommand_Text;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => Resources.RetrieveDeviceConfigurationCommand_ToolTip_Read_current_device_configuration;
    }
}
