/*
 * Window code-behind that opens a file dropped onto the window. The first dropped path is wrapped
 * in a new editable file view model, opened through the shared OpenDataFile command and installed
 * as the dialog's data context. Any exception along the way shows a "file not supported" message
 * instead.
 */
using System;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;
using Tormera.Devices.DataCollection.AdrDataInvestigator.Properties;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    /// <summary>
    /// Interaction logic for DataInvestigatorFileWindow.xaml
    /// </summary>
    public partial class DataInvestigatorFileWindow : IDialog
    {
        public DataInvestigatorFileWindow()
        {
            InitializeComponent();
        }

        private void OnDrop(object sender, DragEventArgs e)
        {
            var filenames = (string[])e.Data.GetData(DataFormats.FileDrop);

            try
            {
                // Only the first path is used; when the drop carries no file list the array is
                // null, and the resulting exception lands in the catch.
                var viewModel = new DataInvestigatorFileViewModel(filenames[0], false);
                DataInvestigatorCommands.OpenDataFile.Execute(viewModel);

                if (viewModel.CurrentFile != null)
                    MainDataInvestigatorDialog.DataContext = viewModel;
            }
            catch (Exception)
            {
                MessageBox.Show(this,
                                Properties.Resources.DataInvestigatorFileWindow_OnDrop_FileNotSupported,
                                Properties.Resources.DataInvestigatorFileWindow_OnDrop_FileNotSupportedCaption,
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
            }
        }
    }
}
