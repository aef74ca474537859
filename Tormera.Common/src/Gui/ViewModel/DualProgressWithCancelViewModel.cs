using System.Threading;
using System.Windows.Input;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>Two progress bars and the cancellation of the operation they show.</summary>
    public class DualProgressWithCancelViewModel : DualProgressViewModel
    {
        private readonly OperationCancellation _cancellation;

        public DualProgressWithCancelViewModel()
            : this(null)
        {
        }

        public DualProgressWithCancelViewModel(CancellationTokenSource cancellationTokenSource)
        {
            _cancellation = new OperationCancellation(cancellationTokenSource, () => OnPropertyChanged(nameof(CancellationTokenSource)));
        }

        public CancellationTokenSource CancellationTokenSource => _cancellation.Source;

        public ICommand CancelCommand => _cancellation.CancelCommand;

        /// <summary>The source an operation starting now should watch: the current one, or a new one when there is none or it was cancelled.</summary>
        public CancellationTokenSource GetCancellationTokenSource()
        {
            return _cancellation.GetOrRenew();
        }
    }
}
