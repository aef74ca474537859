/*
 * Wraps one WPF SaveFileDialog behind ISaveFileDialogShim, passing each property straight through
 * to the dialog it owns.
 */
using Microsoft.Win32;
using Tormera.Common.WPF.Interfaces;

namespace Tormera.Common.WPF.Views
{
    public class SaveFileDialogShim : ISaveFileDialogShim
    {
        private readonly SaveFileDialog _dialog = new SaveFileDialog();

        public string Filter { get => _dialog.Filter; set => _dialog.Filter = value; }

        public int FilterIndex { get => _dialog.FilterIndex; set => _dialog.FilterIndex = value; }

        public string FileName { get => _dialog.FileName; set => _dialog.FileName = value; }

        /// <summary>
        /// Returns the wrapped dialog's result unchanged.
        /// </summary>
        public bool? ShowDialog()
        {
            return _dialog.ShowDialog();
        }
    }
}
