using System.Threading;
using System.Windows.Input;
using Tormera.Common.Commands;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>Two progress bars and the cancellation of the operation they show.</summary>
    public class DualProgressWithCancelViewModel : DualProgressViewModel
    {
        private CancellationTokenSource _cancellationTokenSource;

        public DualProgressWithCancelViewModel()
        {
            CancelCommand = new RelayCommand(
                _ => CancellationTokenSource?.Cancel(),
                _ => CancellationTokenSource != null && !CancellationTokenSource.IsCancellationRequested);
        }

        public DualProgressWithCancelViewModel(CancellationTokenSource cancellationTokenSource)
            : this()
        {
            _cancellationTokenSource = cancellationTokenSource;
        }

        public CancellationTokenSource CancellationTokenSource
        {
            get => _cancellationTokenSource;
            private set => SetField(ref _cancellationTokenSource, value);
        }

        public ICommand CancelCommand { get; }

        /// <summary>
        /// The source an operation starting now should watch: the current one, or a new one when there
        /// is none or the current one has been cancelled.
        /// </summary>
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
