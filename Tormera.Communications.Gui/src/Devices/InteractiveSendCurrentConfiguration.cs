/*
 * Sends the full current configuration to a device after the user agrees to overwrite its
 * settings. It opens the device with a fresh connection context, hands the send task this task's
 * info and cancellation source, and forwards the task's progress to this object. The device is
 * closed afterwards whether or not the send succeeds.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Tormera.Common.Gui;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Tasks;

namespace Tormera.Communications.Gui.Devices
{
    class InteractiveSendCurrentConfiguration : InteractiveTaskBase
    {
        public InteractiveSendCurrentConfiguration(IDevice device)
        {
            Device = device;
        }

        private IDevice Device { get; set; }

        public override void Execute(Object commandParameters)
        {
            var deviceConfigurationOperation = Device.GetTask<ISendConfiguration>();
            // A device that offers no full send task makes the command return without prompting.
            if (deviceConfigurationOperation == null) return;

            // Asks with a warning icon and OK as the default button; a Cancel answer returns
            // before the device is opened.
            if (RequestResponse(Tormera.Communications.Gui.Properties.Resources.OverwriteDeviceSettings,
                Tormera.Communications.Gui.Properties.Resources.OverwriteDeviceSettingsCaption,
                MessageBoxButtons.OKCancel, DialogResult.OK, MessageBoxIcon.Warning) == DialogResult.Cancel) return;

            try
            {
                // Open is inside the outer try, so Close below runs even if opening throws.
                Device.Open(new CommunicationsConnectionContext());

                UpdateStatus(Tormera.Communications.Gui.Properties.Resources.SendingConfiguration);
                deviceConfigurationOperation.Info = Info; 
                deviceConfigurationOperation.CancellationTokenSource = CancellationTokenSource;
                deviceConfigurationOperation.OnProgressUpdate += UpdateProgress;
                try
                {
                    deviceConfigurationOperation.ActivateAfterSending = true;
                    // The send is always asked to activate the configuration after sending.
                    deviceConfigurationOperation.Execute(this);
                }
                finally
                {
                    // The inner finally removes the progress handler before the outer finally
                    // closes the device.
                    deviceConfigurationOperation.OnProgressUpdate -= UpdateProgress;
                }
            }
            finally
            {   
                Device.Close();
            }
        }
    }
}
