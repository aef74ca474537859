/*
 * Sends the basic configuration to a device after the user agrees to overwrite its settings. It
 * finds the device's basic send task and passes it this task's info and cancellation source. While
 * the send runs, the task's progress is forwarded to this object. Unlike the full-configuration
 * variant, it does not open or close the device itself.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using Tormera.Common.Gui;
using Tormera.Communications.Tasks;

namespace Tormera.Communications.Gui.Devices
{
    public class InteractiveSendBasicCurrentConfiguration : InteractiveTaskBase
    {
        public InteractiveSendBasicCurrentConfiguration(IDevice device)
        {
            Device = device;
        }

        private IDevice Device { get; set; }

        public override void Execute(Object commandParameters)
        {
            var deviceConfigurationOperation = Device.GetTask<ISendBasicConfiguration>();
            // A device that offers no basic send task makes the command return silently, with no
            // prompt.
            if (deviceConfigurationOperation == null) return;

            var answer = CustomQueryCommand.ShowMessageBox(Tormera.Communications.Gui.Properties.Resources.OverwriteDeviceSettings,
                Tormera.Communications.Gui.Properties.Resources.OverwriteDeviceSettingsCaption, MessageBoxButton.OKCancel,
                MessageBoxImage.Question);

            // Only Cancel aborts; with OK/Cancel buttons, the remaining answer is OK.
            if (answer == MessageBoxResult.Cancel) return;

            UpdateStatus(Tormera.Communications.Gui.Properties.Resources.SendingConfiguration);
            deviceConfigurationOperation.Info = Info; 
            deviceConfigurationOperation.CancellationTokenSource = CancellationTokenSource;
            deviceConfigurationOperation.OnProgressUpdate += UpdateProgress;
            try
            {
                // The send is always asked to activate the configuration once it has been sent.
                deviceConfigurationOperation.ActivateAfterSending = true;
                deviceConfigurationOperation.Execute(this);
            }
            finally
            {
                // Detaching in finally keeps the handler from staying attached to the task even
                // when Execute throws.
                deviceConfigurationOperation.OnProgressUpdate -= UpdateProgress;
            }
        }
    }
}
