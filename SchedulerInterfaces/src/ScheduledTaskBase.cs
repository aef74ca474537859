/*
 * Base of every scheduled task. The task's run and expiry times are those of its Settings. Execute
 * takes the scheduler's (or any caller's) IScheduledTaskExecutionContext, clears an earlier abort
 * request and runs InternalTrigger; RaiseStatusUpdate passes status messages to that context.
 * ToString gives the type's full name, which is the name the task is registered under and the
 * task id it is stored with.
 */
using System;
using System.Threading;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    public abstract class ScheduledTaskBase<TSettings> : IScheduledTask where TSettings : class, ITaskSettings, new()
    {
        private string _name;

        protected ScheduledTaskBase()
        {
            Settings = new TSettings();
        }

        protected ScheduledTaskBase(DateTime scheduledStart)
            : this()
        {
            NextTimeToRun = scheduledStart;
        }

        protected ScheduledTaskBase(DateTime scheduledStart, DateTime expires)
            : this(scheduledStart)
        {
            Expires = expires;
        }

        public TSettings Settings { get; set; }

        ITaskSettings IScheduledTask.Settings
        {
            get { return Settings; }
            set { Settings = (TSettings)value; }
        }

        public DateTime NextTimeToRun
        {
            get { return Settings.NextTimeToRun; }
            set { Settings.NextTimeToRun = value; }
        }

        public DateTime NextTimeToRunLocal
        {
            get { return DateTime.SpecifyKind(NextTimeToRun, DateTimeKind.Utc).ToLocalTime(); }
        }

        public ExpirationOption ExpirationCondition
        {
            get { return Settings.ExpirationCondition; }
            set { Settings.ExpirationCondition = value; }
        }

        public DateTime Expires
        {
            get { return Settings.Expires; }
            set { Settings.Expires = value; }
        }

        public abstract string DisplayName { get; }

        public abstract string DisplayDescription { get; }

        public string Tag { get; set; }

        public int UniqueId { get; set; }

        /// <summary>
        /// The task's own name; its display name until one is given.
        /// </summary>
        public virtual string Name
        {
            get { return _name ?? DisplayName; }
            set { _name = value; }
        }

        /// <summary>
        /// Where the task reports while it runs.
        /// </summary>
        protected IScheduledTaskExecutionContext ExecutionContext { get; private set; }

        public bool AbortRequested { get; private set; }

        public CancellationTokenSource CancellationTokenSource { get; set; }

        public Tormera.Communications.TaskInfo Info { get; set; }

        public virtual void Execute(object commandParameters)
        {
            ExecutionContext = commandParameters as IScheduledTaskExecutionContext;
            AbortRequested = false;
            CancellationTokenSource = new CancellationTokenSource();
            InternalTrigger(commandParameters);
        }

        /// <summary>
        /// Does the task's work.
        /// </summary>
        public abstract void InternalTrigger(object triggeredBy);

        public virtual void RequestAbort()
        {
            AbortRequested = true;
            CancellationTokenSource?.Cancel();
        }

        protected void RaiseStatusUpdate(string message)
        {
            RaiseStatusUpdate(new StatusEventArgs(message));
        }

        protected void RaiseStatusUpdate(StatusEventArgs statusEventArgs)
        {
            ExecutionContext?.UpdateStatus(statusEventArgs);
        }

        /// <summary>
        /// Orders tasks by their next run time.
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = obj as IScheduledTask;
            return other == null ? 1 : NextTimeToRun.CompareTo(other.NextTimeToRun);
        }

        public override string ToString()
        {
            return GetType().FullName;
        }
    }
}
