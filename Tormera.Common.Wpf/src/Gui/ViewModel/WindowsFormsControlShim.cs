using System.Windows.Forms;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>A WinForms control shown in a WPF area (the main window hosts it in a WindowsFormsHost).</summary>
    public class WindowsFormsControlShim
    {
        public WindowsFormsControlShim(Control control)
        {
            Control = control;
        }

        public Control Control { get; }
    }
}
