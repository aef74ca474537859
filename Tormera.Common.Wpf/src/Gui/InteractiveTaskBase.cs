/*
 * A device operation run for the user by the exclusive communication runner: it tells its status and
 * progress as it goes, may ask the user a question, can be aborted through its cancellation source,
 * and says when it is complete. A task started from within another (Parent) runs as part of it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Tormera.Common.Commands;
using Tormera.Communications;

namespace Tormera.Common.Gui
{
    public abstract class InteractiveTaskBase : ITormeraCommand, IProgressProvider, IStatusProvider, System.Windows.Input.ICommand
    {
        private IShowCustomQueryCommand _customQueryCommand;

        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        public event EventHandler<StatusEventArgs> OnStatusUpdate;

        public event EventHandler Complete;

        event EventHandler System.Windows.Input.ICommand.CanExecuteChanged
        {
            add { }
            remove { }
        }

        public abstract void Execute(object commandParameters);

        public bool CanExecute(object parameter)
        {
            return !AbortRequested;
        }

        public TaskInfo Info { get; set; } = new TaskInfo();

        public CancellationTokenSource CancellationTokenSource { get; set; } = new CancellationTokenSource();

        public bool AbortRequested => CancellationTokenSource?.IsCancellationRequested ?? false;

        public void RequestAbort()
        {
            CancellationTokenSource?.Cancel();
        }

        /// <summary>The task this one runs within, if any.</summary>
        public InteractiveTaskBase Parent { get; set; }

        /// <summary>What asks the user; by default the one the container holds.</summary>
        public IShowCustomQueryCommand CustomQueryCommand
        {
            get => _customQueryCommand ??= ObjectFactory.TryGetInstance<IShowCustomQueryCommand>();
            set => _customQueryCommand = value;
        }

        protected void UpdateStatus(string text)
        {
            if (Info != null)
            {
                Info.StatusText = text;
            }

            OnStatusUpdate?.Invoke(this, new StatusEventArgs(text));
        }

        protected void UpdateProgress(object sender, ProgressEventArgs e)
        {
            OnProgressUpdate?.Invoke(this, e);
        }

        protected void RaiseComplete()
        {
            Complete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Asks the user; with nothing to ask through, the default answer stands.</summary>
        protected DialogResult RequestResponse(string text, string caption, MessageBoxButtons buttons, DialogResult defaultResult, MessageBoxIcon icon)
        {
            var query = CustomQueryCommand;
            if (query == null)
            {
                return defaultResult;
            }

            // The WinForms and WPF message-box enumerations share their values.
            var answer = query.ShowMessageBox(text, caption, (System.Windows.MessageBoxButton)buttons, (System.Windows.MessageBoxImage)icon);
            return answer == System.Windows.MessageBoxResult.None ? defaultResult : (DialogResult)answer;
        }

        /// <summary>Runs a task of the device, passing its status and progress reports on as this task's own.</summary>
        protected void RunTaskPropagatingStatusAndProgress(ITormeraCommand task, object commandParameters)
        {
            var propagation = new ProgressAndStatusPropagation((s, e) => OnStatusUpdate?.Invoke(this, e), UpdateProgress);
            propagation.BindToEvents(task);
            try
            {
                task.Execute(commandParameters);
            }
            finally
            {
                propagation.UnbindFromEvents(task);
            }
        }
    }
}
