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
    /// Command for turning off the device.
    /// </summary>
    public class AdrUiOffCommand : WpfUiCommandBase<AdrUiViewModel>
    {
        /// <summary>
        /// Checks if device is connected.
        /// </summary>
        /// <param name="parameter">View model for the device.</param>
        /// <returns>True if device is connected else false.</returns>
        protected override bool CanExecuteInternal(AdrUiViewModel parameter)
        {
            if (parameter == null) return false;
            return parameter.Device.ConnectionState == ChannelState.Established;
        }

        /// <summary>
        /// Executes method for turning off the device.
        /// </summary>
        /// <param name="parameter">View model for the device.</param>
        protected override void ExecuteInternal(AdrUiViewModel parameter)
        {
            if (parameter.Ui == null || !(parameter.Device.ConnectionState == ChannelState.Established)) return;
            parameter.IsOnBtnEnabled = true;
            parameter.IsOffBtnEnabled = false;
            parameter.Ui.SendKey(Convert.ToChar(VirtualKey.Escape, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Gets the command text.
        /// </summary>
        public override string Text => Resources.DeviceUiOffCommand_Text;

        /// <summary>
        /// Gets the tooltip text.
        /// </summary>
        public override string ToolTip => Resources.DeviceUiOffCommand_ToolTip;
    }
}
