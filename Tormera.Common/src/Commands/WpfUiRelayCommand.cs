/*
 * Wraps a delegate as a command with fixed text and tool tip: the constructor stores them, Text
 * and ToolTip return them, and the two overrides call the optional predicate and the required
 * action with the parameter.
 */
using System;

namespace Tormera.Common.Commands
{
    /// <summary>A command with text and tool tip that runs the given action.</summary>
    public class WpfUiRelayCommand : WpfUiRelayCommand<object>
    {
        public WpfUiRelayCommand(string text, string toolTip, Action<object> execute, Predicate<object> canExecute = null)
            : base(text, toolTip, execute, canExecute)
        {
        }
    }

    /// <summary>A typed command with text and tool tip that runs the given action.</summary>
    public class WpfUiRelayCommand<T> : WpfUiCommandBase<T>
    {
        private readonly string _text;
        private readonly string _toolTip;
        private readonly Action<T> _execute;
        private readonly Predicate<T> _canExecute;

        public WpfUiRelayCommand(string text, string toolTip, Action<T> execute, Predicate<T> canExecute = null)
        {
            _text = text;
            _toolTip = toolTip;
            // Text and tool tip may be null, but a null action fails here rather than at the first
            // execution.
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public override string Text => _text;

        public override string ToolTip => _toolTip;

        protected override bool CanExecuteInternal(T parameter)
        {
            // Without a predicate the command can always run.
            return _canExecute == null || _canExecute(parameter);
        }

        protected override void ExecuteInternal(T parameter)
        {
            _execute(parameter);
        }
    }
}
