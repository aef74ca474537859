using System.Threading;
using System.Windows.Input;
using Tormera.Common.Commands;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>One progress bar and the cancellation of the operation it shows.</summary>
    public class ProgressWithCancelViewModel : ProgressViewModel
    {
        private CancellationTokenSource _cancellationTokenSource;

        public ProgressWithCancelViewModel()
        {
            CancelCommand = new RelayCommand(
                _ => CancellationTokenSource?.Cancel(),
                _ => CancellationTokenSource != null && !CancellationTokenSource.IsCancellationRequested);
        }

        public CancellationTokenSource CancellationTokenSource
        {
            get => _cancellationTokenSource;
            private set => SetField(ref _cancellationTokenSource, value);
        }

        public ICommand CancelCommand { get; }

        /// <summary>The source an operation starting now should watch: the current one, or a new one when there is none or it was cancelled.</summary>
        public CancellationTokenSource GetCancellationTokenSource()
        {
            var current = _cancellationTokenSource;
            if (current == null || current.IsCancellationRequested)
            {
                current = new CancellationTokenSource();
                CancellationTokenSource = current;
            }

            return current;
        }
    }
}
