using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    /// <summary>A WinForms question with buttons of its own.</summary>
    public interface ICustomButtonQuery
    {
        string Caption { get; set; }

        string Message { get; set; }

        /// <summary>Replaces the buttons with the standard ones of a message box.</summary>
        void SetStandardButtons(MessageBoxButtons buttons);

        DialogResult ShowDialog();
    }
}
