using System;
using System.Windows.Forms;
using IWin32Window = System.Windows.Forms.IWin32Window;
using WindowInteropHelper = System.Windows.Interop.WindowInteropHelper;

namespace Tormera.Common.Gui
{
    public static class ControlExtensions
    {
        /// <summary>
        /// The window a message box over the control should belong to: its form, or, for a control
        /// hosted in the WPF front end, the front end's main window.
        /// </summary>
        public static IWin32Window GetParentFormEx(this Control control)
        {
            var form = control?.FindForm();
            if (form != null)
            {
                return form;
            }

            var mainWindow = System.Windows.Application.Current?.MainWindow;
            return mainWindow == null ? null : new WindowHandle(new WindowInteropHelper(mainWindow).Handle);
        }

        private sealed class WindowHandle : IWin32Window
        {
            public WindowHandle(IntPtr handle)
            {
                Handle = handle;
            }

            public IntPtr Handle { get; }
        }
    }
}
