/*
 * Runs device work one piece at a time, away from the user-interface thread, and tells whether it
 * is busy (Value) and whether the current channel can be used at all (ChannelValid).
 */
using System;
using System.Windows.Input;
using Tormera.Common.Conditions;

namespace Tormera.Common.Gui
{
    public interface IExclusiveCommunicationTaskRunner
    {
        /// <summary>True while work is queued or running (or a user holds the runner through NotZeroCondition).</summary>
        bool Value { get; }

        bool ChannelValid { get; set; }

        NotZeroCondition NotZeroCondition { get; }

        InteractiveTaskBase RunningTask { get; }

        void RunCommand(ICommand command, object commandParameter, ICommand updateMethod = null);

        void RunInteractiveTask(InteractiveTaskRunner command, object commandParameter, Action<InteractiveTaskBase> updateMethod);
    }
}
