/*
 * Holds the progress a dialog shows and the command behind its one button. One constructor reuses
 * a ProgressWithCancelViewModel's CancelCommand; the other cancels the given source and disables
 * itself once cancellation is requested.
 */
using System.Threading;
using System.Windows.Input;
using Tormera.Common.Commands;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>A progress dialog with one bar; its one button cancels the operation until ButtonCommand is set to something else (e.g. close).</summary>
    public class ProgressFormViewModel : NotifyPropertyChangedBase
    {
        private ICommand _buttonCommand;

        public ProgressFormViewModel(ProgressWithCancelViewModel progress)
            : this(null, progress)
        {
            // Runs after the chained constructor and replaces its result; a null progress leaves
            // no command.
            _buttonCommand = progress?.CancelCommand;
        }

        public ProgressFormViewModel(CancellationTokenSource cancellationTokenSource, ProgressViewModel progress)
        {
            Progress = progress;
            if (cancellationTokenSource != null)
            {
                _buttonCommand = new RelayCommand(_ => cancellationTokenSource.Cancel(), _ => !cancellationTokenSource.IsCancellationRequested);
            }
        }

        public ProgressViewModel Progress { get; }

        public ICommand ButtonCommand
        {
            get => _buttonCommand;
            set => SetField(ref _buttonCommand, value);
        }
    }
}
