/*
 * Dialog window for file upload options whose code-behind only loads its XAML layout and sets no
 * result of its own.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.View
{
    /// <summary>
    ///     Interaction logic for FileUploadOptionsView.xaml
    /// </summary>
    public partial class FileUploadOptionsView : Window, IDialog
    {
        public FileUploadOptionsView()
        {
            InitializeComponent();
        }
    }
}
