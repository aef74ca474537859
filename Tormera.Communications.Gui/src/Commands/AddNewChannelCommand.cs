/*
 * Runs the add-channel action: it gets a dialog from the replaceable GetNewChannelDialog factory
 * and shows it modally, and on OK renames the returned channel to the entered ID. The channel is
 * added to the shared channel data and opened through navigation only if no channel with that ID
 * already exists; otherwise the user sees a duplicate-ID message. Any exception is logged and
 * rethrown, so callers still see the failure.
 */
using Microsoft.Extensions.Logging;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Communications.Gui.Channels;
using Tormera.Core;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Tormera.Communications.Gui.Commands
{
    internal class AddNewChannelCommand : WpfUiCommandBase
    {
        private readonly ICommChannelData _oChannelData;
        private readonly Tormera.Common.Gui.INavigable _navigation;
        private readonly Microsoft.Extensions.Logging.ILogger _logger = Logging.GetLogger(typeof(AddNewChannelCommand));

        public AddNewChannelCommand(ICommChannelData channelData, Tormera.Common.Gui.INavigable navigation)
        {
            _oChannelData = channelData;
            _navigation = navigation;
            // The default factory builds the legacy NewChannel form; the internal setter lets
            // other code in this assembly supply a different INewChannelDialog source.
            GetNewChannelDialog = GetLegacyNewChannelDialog;
        }

        protected override void ExecuteInternal(object parameter)
        {
            // Create a new dialog for getting either a Modem or Serial type of communications connection and add that
            // connection to the Comm Channel Data.
            try
            {
                var dialog = GetNewChannelDialog();
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    // Get the name.
                    var ChannelName = dialog.ChannelID;

                    // Add channel to list.
                    var chl = dialog.Channel;
                    // The typed ID replaces any name the dialog gave the channel, so the duplicate
                    // check and the stored name use the same value.
                    chl.Name = ChannelName;
                    // On a duplicate ID the newly built channel is dropped and the existing entry
                    // is left untouched.
                    if (!this._oChannelData.ContainsKey(ChannelName))
                    {
                        this._oChannelData.Add(chl);
                        // The navigation target is the ChannelsType resource pattern filled with
                        // the channel name, formatted with the invariant culture so the target
                        // does not vary with the user's locale.
                        this._navigation.NavigateTo(
                            string.Format(CultureInfo.InvariantCulture,
                            Tormera.Communications.Gui.Properties.Resources.ChannelsType, chl.Name));
                    }
                    else
                    {
                        MessageBox.Show(string.Format(GuiDisplayChannelsText.ChannelIdAlreadyExists, ChannelName), GuiDisplayChannelsText.DuplicateId);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Caught exception while attempting to add new channel.");
                // The bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        internal Func<INewChannelDialog> GetNewChannelDialog { get; set; }

        private INewChannelDialog GetLegacyNewChannelDialog()
        {
            var availablePorts = ObjectFactory.GetInstance<AvailableCommunicationResources>();
            // Passing the current count lets the dialog suggest a name numbered one past it; with
            // 3 channels the suggestion is built from 4.
            return new NewChannel(availablePorts, _oChannelData.Count);
        }
        
        public override string Text
        {
            get
            {
                return Tormera.Communications.Gui.Properties.Resources.Add;
            }
        }

        public override string ToolTip
        {
            get
            {
                return "Adds a new communications channel.";
            }
        }
    }
}
