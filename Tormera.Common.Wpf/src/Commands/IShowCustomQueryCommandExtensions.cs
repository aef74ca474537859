using System.Windows;

namespace Tormera.Common.Commands
{
    public static class IShowCustomQueryCommandExtensions
    {
        /// <summary>Asks the user in a message box through the given query command.</summary>
        public static MessageBoxResult ShowMessageBox(this IShowCustomQueryCommand query, string message, string caption, MessageBoxButton buttons, MessageBoxImage image)
        {
            return query.ShowMessageBox(message, caption, buttons, image);
        }
    }
}
