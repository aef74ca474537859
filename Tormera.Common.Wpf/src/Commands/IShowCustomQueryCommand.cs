using System.Windows;

namespace Tormera.Common.Commands
{
    /// <summary>Asks the user something in a message box, on the user-interface thread.</summary>
    public interface IShowCustomQueryCommand
    {
        MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage image);
    }
}
