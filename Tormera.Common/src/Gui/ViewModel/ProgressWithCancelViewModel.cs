using System.Threading;
using System.Windows.Input;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>One progress bar and the cancellation of the operation it shows.</summary>
    public class ProgressWithCancelViewModel : ProgressViewModel
    {
        private readonly OperationCancellation _cancellation;

        public ProgressWithCancelViewModel()
        {
            _cancellation = new OperationCancellation(null, () => OnPropertyChanged(nameof(CancellationTokenSource)));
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
