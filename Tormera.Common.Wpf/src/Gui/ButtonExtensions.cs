/*
 * Enables or disables a WinForms button from any thread: the change is made on the button's own
 * thread.
 */
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public static class ButtonExtensions
    {
        public static void SafeButtonEnable(this Button button, bool enabled)
        {
            if (button.InvokeRequired)
            {
                button.Invoke(new MethodInvoker(() => button.Enabled = enabled));
            }
            else
            {
                button.Enabled = enabled;
            }
        }
    }
}
