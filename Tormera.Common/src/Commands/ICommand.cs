using System.Windows.Input;

namespace Tormera.Common.Commands
{
    /// <summary>A command whose parameter has a known type.</summary>
    public interface ICommand<in T> : ICommand
    {
        bool CanExecute(T parameter);

        void Execute(T parameter);
    }
}
