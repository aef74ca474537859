/*
 * Checks two parts of the shared command code. An asynchronous command stays marked as executing,
 * and cannot run again, until the work it started on another thread ends. The progress view model
 * hands out a new cancellation source once its cancel command has run.
 */
using System.Threading.Tasks;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Xunit;

namespace Tormera.Tests.Gui
{
    public class CommandBaseTests
    {
        private sealed class GatedCommand : WpfUiAsyncCommandBase<object>
        {
            public readonly TaskCompletionSource<bool> Gate = new TaskCompletionSource<bool>();

            protected override async Task InternalExecuteAsync(object parameter)
            {
                // As PerformMigrationCommand does: it registers itself around work on another thread.
                RegisterExecutionStarted();
                await Task.Run(async () =>
                {
                    try
                    {
                        await Gate.Task;
                    }
                    finally
                    {
                        // This sits in a finally block so that completion is registered even if
                        // the awaited gate faults or is cancelled.
                        RegisterExecutionCompleted();
                    }
                });
            }
        }

        [Fact]
        public async Task AnAsynchronousCommandCannotStartAgainUntilItsWorkEnds()
        {
            var command = new GatedCommand();
            // The call is not awaited, so the command's state can be checked while its work waits
            // on the gate.
            Task running = command.ExecuteAsync(null);

            Assert.True(command.CurrentlyExecuting);
            Assert.False(command.CanExecute(null));
            // A zero timeout only checks, without waiting: it gives false while the work is open
            // and true once the work has ended.
            Assert.False(command.WaitForExecutionToComplete(0));

            command.Gate.SetResult(true);
            await running;

            Assert.False(command.CurrentlyExecuting);
            Assert.True(command.CanExecute(null));
            Assert.True(command.WaitForExecutionToComplete(0));
        }

        [Fact]
        public void ACancelledOperationIsFollowedByAFreshCancellationSource()
        {
            var progress = new DualProgressWithCancelViewModel();
            var first = progress.GetCancellationTokenSource();
            // Until a cancel, every call returns the same source.
            Assert.Same(first, progress.GetCancellationTokenSource());

            progress.CancelCommand.Execute(null);

            Assert.True(first.IsCancellationRequested);
            Assert.False(progress.CancelCommand.CanExecute(null));
            var second = progress.GetCancellationTokenSource();
            Assert.NotSame(first, second);
            Assert.False(second.IsCancellationRequested);
        }
    }
}
