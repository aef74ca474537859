/*
 * The short forms of IShowCustomQueryCommand.ShowMessageBox that callers use: with only a message
 * and a caption the box has an OK button and no icon; a caller may name just the icon.
 */
using System.Windows;

namespace Tormera.Common.Commands
{
    public static class ShowCustomQueryCommandDefaults
    {
        public static MessageBoxResult ShowMessageBox(this IShowCustomQueryCommand query, string message, string caption, MessageBoxButton buttons = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.None)
        {
            return query.ShowMessageBox(message, caption, buttons, icon);
        }
    }
}
