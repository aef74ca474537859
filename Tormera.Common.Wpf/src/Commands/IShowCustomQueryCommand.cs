using System.Windows;
using System.Windows.Input;

namespace Tormera.Common.Commands
{
    /// <summary>Asks the user something, on the user-interface thread: in a message box, or (executed with a CustomQueryViewModel) with the query's own buttons.</summary>
    public interface IShowCustomQueryCommand : ICommand
    {
        MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage image);
    }
}
