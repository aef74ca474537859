/*
 * Extension methods that write status text and step counts from a device operation into its
 * progress view models. The two string overloads always write to the secondary progress. The event
 * overload picks the primary or secondary progress from the event's level.
 */
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.Commands;

namespace Tormera.Communications.Gui.Commands
{
    public static class DeviceOperationCommandParametersExtensions
    {
        /// <summary>
        /// Changes only the description, so any step counts set earlier stay on display.
        /// </summary>
        public static void UpdateStatus(this DeviceOperationCommandParameters parameters, string message)
        {
            parameters.Progress.Secondary.Description = message;
        }

        public static void UpdateStatus(this DeviceOperationCommandParameters parameters, string message, int totalSteps, int currentStep)
        {
            var progress = parameters.Progress.Secondary;
            progress.Description = message;
            progress.TotalSteps = totalSteps;
            progress.CurrentStep = currentStep;
        }
        public static void UpdateStatus(this DeviceOperationCommandParameters parameters, ProgressEventArgs progressUpdate)
        {
            // The level is compared as an int with ProgressLevel.Task. A task-level event goes to
            // Secondary, and every other level goes to Primary.
            ProgressViewModel progress = progressUpdate.Level == (int) ProgressLevel.Task ? parameters.Progress.Secondary
                           : parameters.Progress.Primary;
            progress.Description = progressUpdate.ProcessName;
            progress.TotalSteps = progressUpdate.StepsInProcess;
            progress.CurrentStep = progressUpdate.StepsCompleted;
        }
    }
}
