/*
 * The short forms of IShowCustomQueryCommand.ShowMessageBox that callers use: with only a message
 * and a caption the box has an OK button and no icon; a caller may name just the icon. Buttons and
 * icon may also be given as their WinForms values, which the WPF ones share.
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

        public static MessageBoxResult ShowMessageBox(this IShowCustomQueryCommand query, string message, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return query.ShowMessageBox(message, caption, (MessageBoxButton)buttons, (MessageBoxImage)icon);
        }
    }
}
