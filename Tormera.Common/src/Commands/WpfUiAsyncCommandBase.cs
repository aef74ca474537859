using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Tormera.Common.Commands
{
    /// <summary>An asynchronous typed command with the text and tool tip of the control that starts it.</summary>
    public abstract class WpfUiAsyncCommandBase<T> : WpfAsyncCommandBase<T>, IWpfUiAsyncCommand<T>
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual string Text => null;

        public virtual string ToolTip => null;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
