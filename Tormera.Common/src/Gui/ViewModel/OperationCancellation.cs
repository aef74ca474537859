using System;
using System.Threading;
using System.Windows.Input;
using Tormera.Common.Commands;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>The cancellation of the operation a progress view model shows, shared by the progress view models that offer Cancel.</summary>
    internal sealed class OperationCancellation
    {
        private readonly Action _changed;

        public OperationCancellation(CancellationTokenSource source, Action changed)
        {
            Source = source;
            _changed = changed;
            CancelCommand = new RelayCommand(_ => Source?.Cancel(), _ => Source != null && !Source.IsCancellationRequested);
        }

        public CancellationTokenSource Source { get; private set; }

        public ICommand CancelCommand { get; }

        /// <summary>The source an operation starting now should watch: the current one, or a new one when there is none or it was cancelled.</summary>
        public CancellationTokenSource GetOrRenew()
        {
            if (Source == null || Source.IsCancellationRequested)
            {
                Source = new CancellationTokenSource();
                _changed();
            }

            return Source;
        }
    }
}
