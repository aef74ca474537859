using System.ComponentModel;
using System.Windows.Input;

namespace Tormera.Common.Commands
{
    /// <summary>A command that carries the text and tool tip of the control that starts it.</summary>
    public interface IWpfUiCommand : ICommand, INotifyPropertyChanged
    {
        string Text { get; }

        string ToolTip { get; }
    }

    public interface IWpfUiCommand<in T> : IWpfUiCommand, IWpfCommand<T>
    {
    }
}
