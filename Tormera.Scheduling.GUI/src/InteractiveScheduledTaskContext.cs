/*
 * Carries a task's output while it runs interactively: system log messages go to the shared
 * SystemLog, and status updates become timestamped lines in the TriggerTask dialog that owns this
 * context.
 */
using Tormera.Common;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.GUI
{
    internal class InteractiveScheduledTaskContext : IScheduledTaskExecutionContext
    {
        private readonly TriggerTask interactiveTaskView;

        public InteractiveScheduledTaskContext(TriggerTask triggerTask)
        {
            this.interactiveTaskView = triggerTask;
        }

        public void AddSystemLogMessage(ISystemLogMessage message)
        {
            SystemLog.Add(message);
        }

        public void UpdateStatus(StatusEventArgs statusEventArgs)
        {
            interactiveTaskView.AddToLog(statusEventArgs.LoggedAt, statusEventArgs.Message);
        }
    }
}
