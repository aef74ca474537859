using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System;
using System.Globalization;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// Command for turning on the device.
    /// </summary>
    public class AdrUiOnCommand : WpfUiCommandBase<AdrUiViewModel>
    {
        /// <summary>
        /// To check if the device is connected.
        /// </summary>
        /// <param name="parameter">View model for the device.</param>
        /// <returns>True if device is connected.</returns>
        protected override bool CanExecuteInternal(AdrUiViewModel parameter)
        {
            if (parameter == null) return false;
            return parameter.Device.ConnectionState == ChannelState.Established;
        }

        /// <summary>
        /// Executes method for turning on the device.
        /// </summary>
        /// <param name="parameter">View model for the device.</param>
        protected override void ExecuteInternal(AdrUiViewModel parameter)
        {
            if (parameter.Ui == null || !(parameter.Device.ConnectionState == ChannelState.Established)) return;
            parameter.Ui.StartMonitoring();
            parameter.IsOnBtnEnabled = false;
            parameter.IsOffBtnEnabled = true;
            parameter.Ui.SendKey(Convert.ToChar(VirtualKey.Enter, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Gets the command text.
        /// </summary>
        public override string Text => Resources.DeviceUiOnCommand_Text;

        /// <summary>
        /// Gets the tooltip text.
        /// </summary>
        public override string ToolTip => Resources.DeviceUiOnCommand_ToolTip;
    }
}
