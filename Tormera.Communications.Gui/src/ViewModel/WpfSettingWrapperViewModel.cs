/*
 * Wraps a settings object for editing, with apply, revert and delete commands that the caller
 * assigns and that receive this wrapper. For channel settings the constructor takes a snapshot of
 * the settings' string form once, before any edits.
 */
namespace Tormera.Communications.Gui.ViewModel
{
    using Tormera.Common;
    using Tormera.Common.Commands;

    public class WpfSettingWrapperViewModel : NotifyPropertyChangedBase
    {
        private NotifyPropertyChangedBase _wrappedSettings;
        private IWpfUiCommand<WpfSettingWrapperViewModel> _applyCommand;
        private string _initialSettings;
        private IWpfUiCommand<WpfSettingWrapperViewModel> _revertCommand;
        private IWpfUiCommand<WpfSettingWrapperViewModel> _deleteCommand;

        public WpfSettingWrapperViewModel(NotifyPropertyChangedBase itemToWrap)
        {
            this.WrappedSettings = itemToWrap;
            if (itemToWrap is IChannelSettings settings )
            {
                // Other settings types leave InitialSettings null.
                this.InitialSettings = settings.ToString();
            }
        }

        public NotifyPropertyChangedBase WrappedSettings
        {
            get => _wrappedSettings;
            set => SetField(ref _wrappedSettings, value);
        }

        public string InitialSettings
        {
            get => _initialSettings;
            set => SetField(ref _initialSettings, value);
        }
        /// <summary>
        /// Every property here raises change notification through SetField, so commands assigned
        /// after binding still reach the view.
        /// </summary>
        public IWpfUiCommand<WpfSettingWrapperViewModel> ApplyCommand
        {
            get => _applyCommand;
            set => SetField(ref _applyCommand, value);
        }

        public IWpfUiCommand<WpfSettingWrapperViewModel> RevertCommand
        {
            get => _revertCommand;
            set => SetField(ref _revertCommand, value);
        }

        public IWpfUiCommand<WpfSettingWrapperViewModel> DeleteCommand
        {
            get => _deleteCommand;
            set => SetField(ref _deleteCommand, value);
        }
    }
}
