/*
 * Runs device work one piece at a time on a worker thread, in the order it is given. Interactive
 * tasks show their progress in the progress view model given here. A task started from within the
 * running one (its Parent) runs at once, as part of it; any other work waits its turn.
 */
using System;
using System.Windows.Input;
using log4net;
using Tormera.Common.Conditions;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui
{
    public class ExclusiveCommunicationTaskRunner : IExclusiveCommunicationTaskRunner
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ExclusiveCommunicationTaskRunner));
        /// <summary>
        /// One progress view model is shared by every interactive task run here.
        /// </summary>
        private readonly DualProgressWithCancelViewModel _progress;
        /// <summary>
        /// Guards _last so that pieces of work enqueued from several threads join the chain one at
        /// a time.
        /// </summary>
        private readonly object _padlock = new object();
        /// <summary>
        /// The tail of the chain of work. It starts completed, so the first piece runs at once.
        /// </summary>
        private System.Threading.Tasks.Task _last = System.Threading.Tasks.Task.CompletedTask;

        public ExclusiveCommunicationTaskRunner(DualProgressWithCancelViewModel progress)
        {
            _progress = progress;
        }

        /// <summary>
        /// Mirrors NotZeroCondition, which Enqueue increments for each piece and decrements as each
        /// one finishes.
        /// </summary>
        public bool Value => NotZeroCondition.Value;

        public bool ChannelValid { get; set; } = true;

        public NotZeroCondition NotZeroCondition { get; } = new NotZeroCondition();

        /// <summary>
        /// Set on the worker thread only while an interactive task runs.
        /// </summary>
        public InteractiveTaskBase RunningTask { get; private set; }

        public void RunCommand(ICommand command, object commandParameter, ICommand updateMethod = null)
        {
            // A child of the running task can't wait in the queue, since its turn would come only
            // after the running task ends. Here it runs on the caller's thread, is not counted in
            // NotZeroCondition, and its exceptions reach the caller.
            if (command is InteractiveTaskBase task && task.Parent != null && ReferenceEquals(task.Parent, RunningTask))
            {
                command.Execute(commandParameter);
                updateMethod?.Execute(commandParameter);
                return;
            }

            // The update runs inside the same work, so an exception from it is logged like one
            // from the command.
            Enqueue(() =>
            {
                command.Execute(commandParameter);
                updateMethod?.Execute(commandParameter);
            }, null);
        }

        public void RunInteractiveTask(InteractiveTaskRunner command, object commandParameter, Action<InteractiveTaskBase> updateMethod)
        {
            // The update runs after RunningTask has been cleared and the count lowered, and it
            // runs even when the task threw.
            Enqueue(() =>
            {
                RunningTask = command.Task;
                try
                {
                    command.Run(commandParameter, _progress);
                }
                finally
                {
                    RunningTask = null;
                }
            }, () => updateMethod?.Invoke(command.Task));
        }

        private void Enqueue(Action work, Action afterwards)
        {
            // Counted before the lock, so Value shows the work as pending as soon as it is
            // enqueued.
            NotZeroCondition.Increment();
            lock (_padlock)
            {
                // A continuation runs whether the previous piece faulted or not. Since work
                // catches its own exceptions, each piece ends normally and pieces run in the order
                // they took the lock, on thread-pool threads.
                _last = _last.ContinueWith(_ =>
                {
                    try
                    {
                        work();
                    }
                    catch (Exception e)
                    {
                        Logger.Error("Exception while running device communication work.", e);
                    }
                    finally
                    {
                        // Lowered before the afterwards action, so that action sees the count
                        // without its own piece.
                        NotZeroCondition.Decrement();
                        try
                        {
                            afterwards?.Invoke();
                        }
                        catch (Exception e)
                        {
                            Logger.Error("Exception after device communication work.", e);
                        }
                    }
                }, System.Threading.Tasks.TaskScheduler.Default);
            }
        }
    }
}
