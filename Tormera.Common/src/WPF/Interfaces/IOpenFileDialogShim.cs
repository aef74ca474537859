namespace Tormera.Common.WPF.Interfaces
{
    /// <summary>The file-open dialog as commands see it.</summary>
    public interface IOpenFileDialogShim
    {
        string Filter { get; set; }

        string FileName { get; set; }

        bool Multiselect { get; set; }

        bool CheckPathExists { get; set; }

        bool? ShowDialog();
    }
}
