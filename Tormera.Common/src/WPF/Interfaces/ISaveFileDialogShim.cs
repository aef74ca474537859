namespace Tormera.Common.WPF.Interfaces
{
    /// <summary>The file-save dialog as commands see it.</summary>
    public interface ISaveFileDialogShim
    {
        string Filter { get; set; }

        int FilterIndex { get; set; }

        string FileName { get; set; }

        bool? ShowDialog();
    }
}
