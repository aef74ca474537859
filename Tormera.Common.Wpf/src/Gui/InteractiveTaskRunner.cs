/*
 * Runs one interactive task, showing its status and progress in the given progress view model
 * (level-two reports on the secondary bar, the rest on the primary one).
 */
using System;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui
{
    public class InteractiveTaskRunner
    {
        public InteractiveTaskRunner(InteractiveTaskBase task)
        {
            // A null task is rejected here, so Run never has to check for one.
            Task = task ?? throw new ArgumentNullException(nameof(task));
        }

        public InteractiveTaskBase Task { get; }

        public void Run(object commandParameter, DualProgressViewModel progress)
        {
            // The local handlers capture progress, so a null progress only drops the reports while
            // the task still runs.
            void ShowStatus(object sender, StatusEventArgs e)
            {
                if (progress != null) progress.Primary.Description = e.Message;
            }

            void ShowProgress(object sender, ProgressEventArgs e)
            {
                if (progress == null) return;
                // A report at level Task with 3 of 10 steps sets the secondary bar to step 3 of
                // 10; a report at any other level goes to the primary bar.
                var bar = e.Level == (int)ProgressLevel.Task ? progress.Secondary : progress.Primary;
                bar.Description = e.ProcessName;
                bar.TotalSteps = e.StepsInProcess;
                bar.CurrentStep = e.StepsCompleted;
            }

            Task.OnStatusUpdate += ShowStatus;
            Task.OnProgressUpdate += ShowProgress;
            // Execute is called directly, so Run returns only when the task does.
            try
            {
                Task.Execute(commandParameter);
            }
            finally
            {
                // Unhooking in finally, even when Execute throws, keeps the task from writing into
                // this view model once Run has returned.
                Task.OnProgressUpdate -= ShowProgress;
                Task.OnStatusUpdate -= ShowStatus;
            }
        }
    }
}
