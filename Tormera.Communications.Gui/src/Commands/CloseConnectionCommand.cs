/*
 * Closes the connection of the device carried in the command parameters. The button is offered
 * only while the channel is open, but execution also closes a channel that is still opening.
 */
using System;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Communications.Commands;
using Tormera.Communications.Gui.Properties;

namespace Tormera.Communications.Gui.Commands
{
    [Obsolete("This command is used in the older Sites View. It should be removed once the Site Explorer is complete.")]
    public class CloseConnectionCommand : WpfUiCommandBase<DeviceOperationCommandParameters>, ICloseConnectionCommand
    {
        protected override void ExecuteInternal(DeviceOperationCommandParameters deviceViewModel)
        {
            var device = deviceViewModel.Device;
            if (device == null)
                return;
            // This accepts both Opened and Opening, which is wider than CanExecuteInternal's
            // Opened-only rule. Any other state makes the call do nothing.
            if (device.ConnectionState == ChannelState.ChannelOpened || device.ConnectionState == ChannelState.ChannelOpening)
            {
                device.Close();
            }
        }

        protected override bool CanExecuteInternal(DeviceOperationCommandParameters deviceViewModel)
        {
            var device = deviceViewModel?.Device;
            return device != null && device.ConnectionState == ChannelState.ChannelOpened;
        }

        public override string Text
        {
            get { return Resources.CloseConnectionCommand_Text; }
        }

        public override string ToolTip
        {
            get { return Resources.CloseConnectionCommand_ToolTip; }
        }
    }
}
