/*
 * Shows a modal prompt that names an existing file and asks whether to overwrite it, rename it or
 * cancel, once or for all files. Each button stores its choice and closes the form, and the caller
 * reads that choice afterwards through GetReturnedValue. FileName must be set before showing,
 * because it is read only when the form loads.
 */
using System;
using System.Windows.Forms;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Common
{
    public partial class DevicePromptFileSaveDialog : Form, IDevicePromptFileSaveDialog
    {
        public DevicePromptFileSaveDialog()
        {
            InitializeComponent();
        }

        public string FileName { get; set; }

        private void DevicePromptFileSaveDialogLoad(object sender, EventArgs e)
        {
            // Default for when the window is closed without pressing a button, for example through
            // the title bar.
            _returnedOption = DevicePromptFileSaveDialogFlag.Cancel;
            lblMessage.Text = FileName + " file already exist." + Environment.NewLine + "What do you want to do?";
        }

        public DevicePromptFileSaveDialogFlag GetReturnedValue()
        {
            return _returnedOption;
        }

        /// <summary>
        /// Discards the DialogResult because none of the buttons sets one; the user's choice is
        /// read with GetReturnedValue instead.
        /// </summary>
        public void ShowDialog()
        {

            base.ShowDialog();
        }

        private void BtnOverwriteClick(object sender, EventArgs e)
        {
            _returnedOption = DevicePromptFileSaveDialogFlag.Overwrite;
            Close();

        }

        private void BtnOverwriteAllClick(object sender, EventArgs e)
        {
            _returnedOption = DevicePromptFileSaveDialogFlag.OverwriteAll;
            Close();
        }

        private void BtnRenameClick(object sender, EventArgs e)
        {
            _returnedOption = DevicePromptFileSaveDialogFlag.Rename;
            Close();
        }

        private void BtnRenameAllClick(object sender, EventArgs e)
        {
            _returnedOption = DevicePromptFileSaveDialogFlag.RenameAll;
            Close();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            _returnedOption = DevicePromptFileSaveDialogFlag.Cancel;
            Close();
        }

        private DevicePromptFileSaveDialogFlag _returnedOption;

    }
}
