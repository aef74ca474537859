using System.Windows;
using Tormera.Common.Commands;
using Tormera.Common.Gui;

namespace Tormera.Common.Gui.Services
{
    public class ShowCustomQueryCommand : IShowCustomQueryCommand
    {
        public MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage image)
        {
            var result = MessageBoxResult.None;
            UiThread.Run(() =>
            {
                var owner = Application.Current?.MainWindow;
                result = owner != null && owner.IsVisible
                    ? MessageBox.Show(owner, message, caption, buttons, image)
                    : MessageBox.Show(message, caption, buttons, image);
            });
            return result;
        }
    }
}
