using System;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command reverts channel settings to their previously saved values.
    /// </summary>
    public class RevertCommunicationSettingsChanges : WpfUiCommandBase<WpfSettingWrapperViewModel>
    {
        /// <summary>
        /// Determines whether this instance [can execute internal] the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        protected override bool CanExecuteInternal(WpfSettingWrapperViewModel parameter)
        {
            return base.CanExecuteInternal(parameter) && 
                   !string.Equals(parameter.InitialSettings, parameter.WrappedSettings.ToString(), StringComparison.Ordinal);
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(WpfSettingWrapperViewModel parameter)
        {
            // We have to reparse into the wrapped settings rather than replace with a new value
            // or it will 'forget' any EditingContext that was set up based on the Adr device mode
            parameter.WrappedSettings = (parameter.WrappedSettings as IChannelSettings)?.Parse(parameter.InitialSettings) as NotifyPropertyChangedBase;
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Tormera.Communications.Properties.Resources.Revert;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => "Revert settings to the previously saved values.";
    }
}
