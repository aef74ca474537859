/*
 * Puts questions to the user on the UI thread: ShowMessageBox shows a WPF message box and returns
 * the button pressed, and Execute shows a CustomQueryView modally for a CustomQueryViewModel.
 * CanExecute depends only on the parameter's type, so CanExecuteChanged keeps no handlers.
 */
using System;
using System.Windows;
using Tormera.Common.Commands;
using Tormera.Common.Gui.View;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui.Services
{
    public class ShowCustomQueryCommand : IShowCustomQueryCommand
    {
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage image)
        {
            var result = MessageBoxResult.None;
            UiThread.Run(() =>
            {
                var owner = MainWindow;
                result = owner != null
                    ? MessageBox.Show(owner, message, caption, buttons, image)
                    : MessageBox.Show(message, caption, buttons, image);
            });
            return result;
        }

        public bool CanExecute(object parameter)
        {
            return parameter is CustomQueryViewModel;
        }

        /// <summary>Shows the query and waits for the user's answer (its Result).</summary>
        public void Execute(object parameter)
        {
            if (parameter is CustomQueryViewModel query)
            {
                UiThread.Run(() => new CustomQueryView { DataContext = query, Owner = MainWindow }.ShowDialog());
            }
        }

        private static Window MainWindow
        {
            get
            {
                var window = Application.Current?.MainWindow;
                // WPF refuses to make a window that has never been shown the Owner of another, so
                // only a visible main window is used; otherwise the box or view opens with no
                // owner.
                return window != null && window.IsVisible ? window : null;
            }
        }
    }
}
