/*
 * Holds one multi-select file picker and one folder picker, both created once in the constructor
 * and reused for every show. A caller shows one of them and then reads Files or Directory from the
 * same instance. Each property reports whatever its dialog last left selected, so the DialogResult
 * from the matching Show method must be checked first. Both dialogs are released only through the
 * explicit IDisposable implementation, which disposes them together.
 */
using Tormera.Devices.DataCollectionGui.Properties;
using System.Windows.Forms;

namespace Tormera.Devices.DataCollectionGui.Common
{
    /// <summary>
    /// Wrapper class around two dialogs allowing the caller to access both a file open dialog and a folder select dialog.
    /// </summary>
    public sealed class DeviceImportDialog : IDeviceImportDialog, System.IDisposable
    {
        #region Constructors and Destructor
        /// <summary>
        /// Creates a new <see cref="DeviceImportDialog"/> object.
        /// </summary>
        public DeviceImportDialog()
        {
            InitializeUIControls();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the UI controls
        /// </summary>
        private void InitializeUIControls() {
            this._fileDialog = new OpenFileDialog
            {
                Filter = string.Join("|", new string[] { Resources.FileDialogFilter_Supported, Resources.FileDialogFilter_Binned, Resources.FileDialogFilter_PerVehicle, Resources.FileDialogFilter_AllFiles }),
                Multiselect = true
            };
            _folderBrowser = new FolderBrowserDialog();
        }

        /// <summary>
        /// Displays the <see cref="OpenFileDialog"/> dialog.
        /// </summary>
        /// <returns>The DialogResult of the dialog.</returns>
        public DialogResult ShowFileDialog()
        {
            return _fileDialog.ShowDialog();
        }

        /// <summary>
        /// Displays the <see cref="FolderBrowserDialog"/> dialog.
        /// </summary>
        /// <returns>The DialogResult of the dialog.</returns>
        public DialogResult ShowFolderDialog()
        {
            return _folderBrowser.ShowDialog();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the selected files' <see cref="System.String">names</see> from the <see cref="FileDialog">dialog</see>.
        /// </summary>
        /// <returns>The names of the selected files.</returns>
        public string[] Files
        {
            // Only meaningful after ShowFileDialog returned OK; it can hold one path or several
            // because Multiselect is on.
            get { return _fileDialog.FileNames; }
        }

        /// <summary>
        /// Gets the selected folder <see cref="System.String">path</see> from the <see cref="FolderBrowserDialog">folder browser</see>.
        /// </summary>
        /// <returns>The path of the selected folder.</returns>
        public string Directory
        {
            // Only meaningful after ShowFolderDialog returned OK; otherwise it holds an earlier
            // selection or the default.
            get { return _folderBrowser.SelectedPath; }
        }

        #endregion

        #region Fields

        OpenFileDialog _fileDialog;
        FolderBrowserDialog _folderBrowser;
        #endregion

        #region "IDisposable Members"

        #region Methods

        /// <summary>
        /// Explicit implementation, so Dispose is reachable only through an IDisposable reference,
        /// such as a using statement over the object.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            _fileDialog?.Dispose();
            _folderBrowser?.Dispose();
        }
        #endregion
        #endregion
    }
}
