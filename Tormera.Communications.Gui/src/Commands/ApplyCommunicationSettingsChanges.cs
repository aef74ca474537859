/*
 * Pushes the edited settings of one named communication channel back into the channel store. The
 * command is enabled only while the settings text differs from the text recorded as the starting
 * point. After a successful apply, that starting point is moved to the applied text, so the
 * command turns itself off again.
 */
using System;
using Tormera.Common.Commands;
using Tormera.Communications.Properties;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Commands
{
    public class ApplyCommunicationSettingsChanges : WpfUiCommandBase<WpfSettingWrapperViewModel>
    {
        private readonly ICommChannelData _channelData;
        private readonly string _channelName;

        public ApplyCommunicationSettingsChanges(string channelName, ICommChannelData channelData)
        {
            _channelName = channelName;
            _channelData = channelData;
        }

        /// <summary>
        /// Enabled only when the base check passes and the ordinal text of the current settings
        /// differs from InitialSettings. For example, with InitialSettings "A" and current text "B"
        /// it is enabled, and with both "B" it is not.
        /// </summary>
        protected override bool CanExecuteInternal(WpfSettingWrapperViewModel parameter)
        {
            return base.CanExecuteInternal(parameter)
                    && !String.Equals(parameter.InitialSettings, parameter.WrappedSettings.ToString(),
                                      StringComparison.Ordinal);
        }

        protected override void ExecuteInternal(WpfSettingWrapperViewModel parameter)
        {
            // A wrapped object that is not an IChannelSettings makes the command do nothing, and
            // InitialSettings is left unchanged.
            var settings = parameter.WrappedSettings as IChannelSettings;
            if (settings != null)
            {
                var channel = _channelData[_channelName];
                channel.Settings = settings;
                _channelData.Update(channel);
                // Resetting the baseline here makes CanExecuteInternal return false until the user
                // edits again.
                parameter.InitialSettings = settings.ToString();
            }
        }

        public override string Text
        {
            get { return Resources.Apply; }
        }

        public override string ToolTip
        {
            get { return Resources.ApplyTooltip; }
        }
    }
}
