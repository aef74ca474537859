/*
 * A file to save to, as the file-save dialog takes and gives it: the browsable file (relative to a
 * standard folder, with the dialog's filter) with the filter chosen first and the dialog's answer
 * (Result: true when the user chose a file).
 */
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.WPF.ViewModel
{
    public class SaveFileViewModel : BrowsableFileViewModel
    {
        private int _filterIndex;
        private bool? _result;

        public int FilterIndex
        {
            get => _filterIndex;
            set => SetField(ref _filterIndex, value);
        }

        public bool? Result
        {
            get => _result;
            set => SetField(ref _result, value);
        }
    }
}
