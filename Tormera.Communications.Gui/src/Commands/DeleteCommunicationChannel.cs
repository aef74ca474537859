/*
 * Deletes one named communication channel from the channel store after the user confirms in an
 * OK/Cancel message box.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Properties;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Commands
{
    public class DeleteCommunicationChannel : WpfUiCommandBase<WpfSettingWrapperViewModel>
    {
        private readonly ICommChannelData _channelData;
        private readonly string _channelName;
        private readonly IShowCustomQueryCommand _showQueryUsing;

        public DeleteCommunicationChannel(string channelName, ICommChannelData channelData,
                                          IShowCustomQueryCommand showQueryUsing)
        {
            _channelName = channelName;
            _channelData = channelData;
            _showQueryUsing = showQueryUsing;
        }

        /// <summary>
        /// The command parameter is not used; the channel is chosen only by the name given at
        /// construction.
        /// </summary>
        protected override void ExecuteInternal(WpfSettingWrapperViewModel parameter)
        {
            // The confirmation text is formatted in the current culture with the channel name
            // filling the resource's placeholder. Any answer other than OK leaves the store
            // untouched.
            if (_showQueryUsing.ShowMessageBox(string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.DeleteCommunicationChannelConfirmationMessage, _channelName), Resources.DeleteCommunicationChannelCaption,
                                               System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question)
                == System.Windows.MessageBoxResult.OK)
            {
                var channel = _channelData[_channelName];
                // If no channel has that name, the lookup result is null and nothing is removed.
                if (channel != null) _channelData.Remove(channel);
            }
        }

        public override string Text
        {
            get { return Resources.DeleteCommunicationChannelText; }
        }

        public override string ToolTip
        {
            get { return Resources.DeleteCommunicationChannelToolTip; }
        }
    }
}
