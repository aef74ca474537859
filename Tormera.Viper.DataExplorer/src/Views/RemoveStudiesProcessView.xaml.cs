/*
 * Progress window for removing studies. Once its embedded progress bar loads, it greys the Close
 * item of the window's system menu. Greying that item also disables the title-bar close button, so
 * the window cannot be closed from there while it runs.
 */
using Tormera.Common.Gui;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for RemoveStudiesProcessView.xaml
    /// </summary>
    public partial class RemoveStudiesProcessView : Window, IDialog
    {
        public RemoveStudiesProcessView()
        {
            this.InitializeComponent();
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, Boolean bRevert);
        [DllImport("user32.dll")]
        private static extern Boolean EnableMenuItem(IntPtr hMenu, UInt32 uIDEnableItem, UInt32 uEnable);
        [DllImport("user32")]
        private static extern Int32 GetWindowLong(IntPtr hWnd, Int32 nIndex);
        [DllImport("user32")]
        private static extern Int32 SetWindowLong(IntPtr hWnd, Int32 nIndex, Int32 dwNewLong);
        private const UInt32 MF_GRAYED = 0x00000001;
        private const UInt32 MF_ENABLED = 0x00000000;
        private const UInt32 SC_CLOSE = 0xF060;

        private void ProgressBarView_Loaded(Object sender, RoutedEventArgs e)
        {
            // Wired to the ProgressBarView's Loaded event, by which time the window has a native
            // handle; before that WindowInteropHelper returns IntPtr.Zero.
            var windowHandle = new WindowInteropHelper(this).Handle;
            // Get the window menu
            IntPtr menu = GetSystemMenu(windowHandle, false);
            // GetSystemMenu with bRevert false returns the current menu for modification, or zero
            // when the window has no system menu, which is skipped.
            if (menu != IntPtr.Zero)
            {
                EnableMenuItem(menu, SC_CLOSE, MF_GRAYED);
            }
        }

    }
}
