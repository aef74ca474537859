/*
 * Opens the add-configured-device dialog modally over the main window. The view model gets the
 * channel data, the property service and a close command bound to this view, and starts with
 * NextAction set to AddConfiguredDevice. Any exception while building or showing the dialog is
 * logged and not rethrown.
 */
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.View;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System;
using System.Windows;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class AddConfiguredDeviceInteractiveCommand : WpfUiCommandBase
    {
        private readonly ICommChannelData _commChannelData;
        private readonly IPropertyService _properties;

        public override string Text => Resources.AddConfiguredDeviceInteractiveCommand_Text;
        public override string ToolTip => Resources.AddConfiguredDeviceInteractiveCommand_ToolTip;

        public AddConfiguredDeviceInteractiveCommand(ICommChannelData commChannelData, IPropertyService properties)
        {
            _commChannelData = commChannelData;
            _properties = properties;
        }

        protected override void ExecuteInternal(object parameter)
        {
            try
            {
                AddConfiguredDeviceView view = new AddConfiguredDeviceView();
                // The close command captures this view instance, so the view model can close its
                // own dialog.
                AddConfiguredDeviceViewModel vm = new AddConfiguredDeviceViewModel(_commChannelData, new RelayCommand(o => view.Close()), _properties);
                view.DataContext = vm;
                vm.NextAction = DeviceCommands.AddConfiguredDevice;

                view.Owner = Application.Current.MainWindow;
                // ShowDialog blocks until the dialog closes, so this command runs for as long as
                // the dialog is open.
                view.ShowDialog();
            }
            catch (Exception ex)
            {
                this.Log().Error("Exception in ExecuteInternal", ex);
            }
        }
    }
}
