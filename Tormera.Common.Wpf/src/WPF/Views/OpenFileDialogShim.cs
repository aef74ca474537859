/*
 * Wraps one WPF OpenFileDialog behind IOpenFileDialogShim. Each property reads and writes the
 * wrapped dialog directly, so settings made before ShowDialog are the ones it shows, and they
 * persist between calls.
 */
using Microsoft.Win32;
using Tormera.Common.WPF.Interfaces;

namespace Tormera.Common.WPF.Views
{
    public class OpenFileDialogShim : IOpenFileDialogShim
    {
        private readonly OpenFileDialog _dialog = new OpenFileDialog();

        public string Filter { get => _dialog.Filter; set => _dialog.Filter = value; }

        public int FilterIndex { get => _dialog.FilterIndex; set => _dialog.FilterIndex = value; }

        public string FileName { get => _dialog.FileName; set => _dialog.FileName = value; }

        public bool Multiselect { get => _dialog.Multiselect; set => _dialog.Multiselect = value; }

        public bool CheckPathExists { get => _dialog.CheckPathExists; set => _dialog.CheckPathExists = value; }

        /// <summary>
        /// Returns true on OK and false on cancel, as the wrapped dialog does.
        /// </summary>
        public bool? ShowDialog()
        {
            return _dialog.ShowDialog();
        }
    }
}
