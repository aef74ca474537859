/*
 * Saves the selected device's setup to a file the user picks. The dialog filter depends on whether
 * the device is an ADR6000. After a confirmed dialog, the chosen extension alone picks the writer:
 * ".6000cfg" writes the ADR6000 configuration package, and any other extension writes a
 * traditional binary setup file. Both writers stamp creator information before writing. A false
 * result shows a warning naming the file, while exceptions from writing are not caught here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.WPF.Interfaces;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    [SuppressMessage("ReSharper", "CheckNamespace")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [Obsolete("This command dates back to the old Sites List. It is no longer active and is a candidate for removal.")]
    public class SaveDeviceSetupCommand : WpfUiCommandBase<DeviceSetupCommandParameters>
    {
        /// <summary>
        /// Its filter is reset on every execute before the dialog is shown.
        /// </summary>
        private readonly ISaveFileDialogShim _saveFileDialog;
        /// <summary>
        /// Used only for the warning after a failed save.
        /// </summary>
        private readonly IShowCustomQueryCommand _showQueryUsing;
        private readonly ILog _logger = LogManager.GetLogger(typeof(SaveDeviceSetupCommand));

        public SaveDeviceSetupCommand(ISaveFileDialogShim saveFileDialog, IShowCustomQueryCommand showQueryUsing)
        {
            _saveFileDialog = saveFileDialog;
            _showQueryUsing = showQueryUsing;
        }

        public override string Text => Resources.SaveDeviceConf;

        public override string ToolTip => Resources.SaveDeviceToolTip;

        protected override void ExecuteInternal(DeviceSetupCommandParameters parameter)
        {
            // Populate the standard parameter fields
            _saveFileDialog.Filter = parameter.Device is Adr6000Device
                ? Tormera.Devices.DataCollectionGui.Common.MessageText.Adr6000SetupFilter
                : Tormera.Devices.DataCollectionGui.Common.MessageText.TraditionalSetupFilter;

            // Run the dialog ... only if successful do we retrieve
            if (_saveFileDialog.ShowDialog() == true)
            {
                string sFilename = _saveFileDialog.FileName;

                bool successful = false;

                // The format follows the extension, not the device type: an ADR6000 user who picks
                // another extension goes down the traditional path.
                string extLower = sFilename.GetExtensionLowerCase();
                switch (extLower)
                {
                    case ".6000cfg":
                        successful = SaveAdr6000ConfigurationFile(sFilename, parameter);
                        break;

                    default:
                        successful = SaveTraditionalAdrSetupFile(sFilename, parameter);
                        break;
                }

                // Reached for any false result, including settings of an unexpected type for which
                // nothing was written.
                if (!successful)
                {
                    _showQueryUsing.ShowMessageBox(string.Format(CultureInfo.CurrentCulture, Tormera.Devices.DataCollectionGui.Common.MessageText.CouldNotLoadFile, sFilename),
                        Tormera.Devices.DataCollectionGui.Common.MessageText.UnableToOpen, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Only Adr6000DeviceSettings can be saved this way; any other settings type returns false
        /// without touching the file.
        /// </summary>
        private bool SaveAdr6000ConfigurationFile(string fileName, DeviceSetupCommandParameters parameter)
        {
            switch (parameter.Device.DeviceSettings)
            {
                case Adr6000DeviceSettings settings:
                {
                    ADR6000ConfigurationPackage setupPadFile = settings.ConfigurationPackage;

                    // Update setup pad file information
                    setupPadFile.Filename = Path.GetFileName(fileName);
                    // The package records the file name without its folder, the logged-on user
                    // name, the entry assembly's product string and the device description.
                    setupPadFile.CreatedByPerson = Environment.UserName;
                    setupPadFile.CreatedBySoftware = Assembly.GetEntryAssembly().GetProductString();
                    setupPadFile.Description = parameter.Device.Description;

                    // Generate CFG out of STP.
                    setupPadFile.GenerateCfgFromStp();

                    // Save the file
                    return setupPadFile.SaveTo(fileName);
                }

                default:
                    return false;
            }
        }

        private bool SaveTraditionalAdrSetupFile(string fileName, DeviceSetupCommandParameters parameter)
        {
            // Stays false when neither settings shape below matches, so nothing is written.
            bool successful = false;

            // Update the setup file information
            if (parameter.Device.DeviceSettings is AdrDeviceSettings settings1 &&
                settings1.StudyConfiguration is IAdrSetupFile setupFile)
                successful = UpdateCreatorInformationAndSave(fileName, setupFile);

            // Checked independently of the first test; when it matches, its result replaces the
            // earlier one.
            if (parameter.Device.DeviceSettings is Adr6000DeviceSettings settings2)
            {
                ADR6000ConfigurationPackage padFile = settings2.ConfigurationPackage;
                if (padFile.StudyConfiguration is IAdrSetupFile padSetupFile)
                    successful = UpdateCreatorInformationAndSave(fileName, padSetupFile);
            }

            return successful;
        }

        /// <summary>
        /// The setup information block is created if needed and FileCreator is stamped before the
        /// write. The file is written only when the setup is also an IAdrObjectBlock; otherwise
        /// this returns false and creates no file.
        /// </summary>
        private static bool UpdateCreatorInformationAndSave(string fileName, IAdrSetupFile adrSetupFile)
        {
            bool retval = false;

            // Start by populating this with base values
            adrSetupFile.CreateIfNotPresent(SetupFileBaseIdentifier.SetupFileInformation);
            SetupFileInformation setupFileInfo = adrSetupFile.SetupDetails;
            setupFileInfo.FileCreator = Assembly.GetEntryAssembly().GetProductString();

            // Save it out to the specified file - currently only Traditional Setup Files (Binary of Configuration) are supported
            if (adrSetupFile is IAdrObjectBlock setupFile)
            {
                // FileMode.Create replaces any existing file at this path.
                using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    setupFile.Write(stream);
                    stream.Flush();
                }

                retval = true;
            }

            return retval;
        }
    }
}
