/*
 * Loads a setup file the user picks into the device's settings (the counterpart of
 * SaveDeviceSetupCommand): an ADR 6000 configuration package (.6000cfg) into an ADR 6000's
 * settings, a traditional setup file into an ADR's study configuration.
 */
using System;
using System.Globalization;
using System.IO;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.WPF.Interfaces;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// Shows an open-file dialog, reads the chosen file whole and replaces the settings' setup with
    /// it; a file that fits no case gets a warning box instead.
    /// </summary>
    [Obsolete("This command dates back to the old Sites List. It is no longer active and is a candidate for removal.")]
    public class LoadDeviceSetupCommand : WpfUiCommandBase<DeviceSetupCommandParameters>
    {
        private readonly IOpenFileDialogShim _openFileDialog;
        private readonly IShowCustomQueryCommand _showQueryUsing;

        public LoadDeviceSetupCommand(IOpenFileDialogShim openFileDialog, IShowCustomQueryCommand showQueryUsing)
        {
            _openFileDialog = openFileDialog;
            _showQueryUsing = showQueryUsing;
        }

        public override string Text => Resources.LoadDeviceSetupCommand_Text;

        public override string ToolTip => Resources.LoadDeviceSetupCommand_ToolTip;

        protected override void ExecuteInternal(DeviceSetupCommandParameters parameter)
        {
            // The filter is set before the dialog is shown; an Adr6000Device gets the ADR 6000
            // filter, and every other device gets the traditional one.
            _openFileDialog.Filter = parameter.Device is Adr6000Device ? MessageText.Adr6000SetupFilter : MessageText.TraditionalSetupFilter;
            // ShowDialog returns a nullable bool; anything but true, such as a cancelled dialog,
            // ends the command with nothing changed.
            if (_openFileDialog.ShowDialog() != true)
            {
                return;
            }

            var fileName = _openFileDialog.FileName;
            // Errors from reading the file, and from parsing in FromByteArray, are not caught
            // here.
            var data = File.ReadAllBytes(fileName);
            var loaded = false;
            // The switch is on the runtime type of the settings; the first case needs ADR 6000
            // settings and a .6000cfg extension in any letter case, for example "Site.6000CFG".
            switch (parameter.Device.DeviceSettings)
            {
                case Adr6000DeviceSettings adr6000Settings when string.Equals(Path.GetExtension(fileName), ".6000cfg", StringComparison.OrdinalIgnoreCase):
                    // The package keeps the bare file name, without its directory.
                    adr6000Settings.ConfigurationPackage = ADR6000ConfigurationPackage.FromByteArray(data, Path.GetFileName(fileName));
                    loaded = true;
                    break;
                case AdrDeviceSettings adrSettings:
                    adrSettings.StudyConfiguration = ADRSetupFile.FromByteArray(data);
                    loaded = true;
                    break;
            }

            // Settings of neither type, or ADR 6000 settings given a file of another extension
            // that are not also AdrDeviceSettings, leave loaded false and show the file name in a
            // warning.
            if (!loaded)
            {
                _showQueryUsing.ShowMessageBox(string.Format(CultureInfo.CurrentCulture, MessageText.CouldNotLoadFile, fileName),
                    MessageText.UnableToOpen, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
    }
}
