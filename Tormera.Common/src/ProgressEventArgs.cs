using System;

namespace Tormera.Common
{
    /// <summary>A progress report: what is being done, and step CurrentStep of TotalSteps at a level (1 = whole operation, 2 = its current part).</summary>
    public class ProgressEventArgs : EventArgs
    {
        public static new readonly ProgressEventArgs Empty = new ProgressEventArgs(string.Empty, 0, 0, 1);

        public static readonly ProgressEventArgs EmptyLevelTwo = new ProgressEventArgs(string.Empty, 0, 0, 2);

        public ProgressEventArgs(string message, long totalSteps, long currentStep, int level)
        {
            Message = message;
            TotalSteps = totalSteps;
            CurrentStep = currentStep;
            Level = level;
        }

        public string Message { get; }

        public long TotalSteps { get; }

        public long CurrentStep { get; }

        public int Level { get; }
    }
}
