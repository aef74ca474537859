using System;

namespace Tormera.Common.Commands
{
    /// <summary>A typed command that tells whether it is running and can be waited for.</summary>
    public interface IWpfCommand<in T> : ICommand<T>
    {
        bool CurrentlyExecuting { get; }

        bool RunsAsynchronously { get; }

        /// <summary>Waits up to the given number of seconds; true when the command is no longer running.</summary>
        bool WaitForExecutionToComplete(int seconds);

        bool WaitForExecutionToComplete(TimeSpan timeout);
    }
}
