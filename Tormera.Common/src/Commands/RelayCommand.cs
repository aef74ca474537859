/*
 * Adapts delegates to ICommand. The untyped RelayCommand fixes the parameter type to object, while
 * the typed one calls the given action and optional test and hooks CanExecuteChanged to
 * CommandRequery.
 */
using System;
using System.Windows.Input;

namespace Tormera.Common.Commands
{
    /// <summary>A command that runs the given action, when the optional test allows it.</summary>
    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }

    /// <summary>A typed command that runs the given action, when the optional test allows it.</summary>
    public class RelayCommand<T> : ICommand<T>
    {
        private readonly Action<T> _execute;
        private readonly Predicate<T> _canExecute;

        public RelayCommand(Action<T> execute, Predicate<T> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            // With no test, the command can always execute.
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers join the shared requery event rather than this instance, so one Invalidate
            // refreshes every command.
            add { CommandRequery.RequerySuggested += value; }
            remove { CommandRequery.RequerySuggested -= value; }
        }

        public bool CanExecute(T parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(T parameter)
        {
            _execute(parameter);
        }

        bool ICommand.CanExecute(object parameter)
        {
            // A null or wrongly typed parameter becomes default(T); for RelayCommand<int>, a
            // string argument reaches the test as 0.
            return CanExecute(parameter is T typed ? typed : default);
        }

        void ICommand.Execute(object parameter)
        {
            Execute(parameter is T typed ? typed : default);
        }
    }
}
