using System.Collections.Generic;
using Infragistics;
using System.Transactions;

namespace Infragistics.Controls
{
    /// <summary>
    /// Used to support transactional delayed actions. Primarily used in the interactor framework to
    /// support mouse interactions like hover. When hover started, the callback to activate the hover is passed
    /// as well as the delay to wait before activating the hover.
    /// 
    /// If during the delay the hover is ended, the action can be canceled.
    /// 
    /// If during the delay the hover is restarted, the action will be put off to the full duration.
    /// 
    /// If no other actions occur the callback will be executed.
    /// </summary>
    public class DelayManager
    {
        IExecutionContext _executionContext;
        FastIterationDictionary<ExecutionContextExecuteCallback, DelayManagerCallbackSettings> _activeCallbacks;
        FastIterationDictionary<int, ExecutionContextExecuteCallback> _idToCallback;
        int _id;

        internal IExecutionContext ExecutionContext
        {
            get { return _executionContext; }
            set { this._executionContext = value; }
        }

        internal DelayManager()
        {
            this._activeCallbacks = new FastIterationDictionary<ExecutionContextExecuteCallback,DelayManagerCallbackSettings>();
            this._idToCallback = new FastIterationDictionary<int, ExecutionContextExecuteCallback>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DelayManager"/> class.
        /// </summary>
        /// <param name="executionContext">The execution context.</param>
        public DelayManager(IExecutionContext executionContext):this()
        {
            this._executionContext = executionContext;
        }

        /// <summary>
        /// Starts a callback execution after a certain delay
        /// </summary>
        /// <param name="callback">The callback to execute.</param>
        /// <param name="milliseconds">The delay to wait before executing.</param>
        /// <returns>An ID that can limit the execution.</returns>
        public int Start(ExecutionContextExecuteCallback callback, int milliseconds)
        {
            if (this._executionContext == null)
            {
                return -1;
            }

            if(this._activeCallbacks.ContainsKey(callback))
            {
                this._activeCallbacks[callback].StartTime = this._executionContext.GetCurrentRelativeTime();
            }
            else
            {
                DelayManagerCallbackSettings settings = new DelayManagerCallbackSettings();
                settings.ID = this._id++;
                settings.StartTime = this._executionContext.GetCurrentRelativeTime();
                settings.Duration = milliseconds;
                this._activeCallbacks.Add(callback, settings);
                this._idToCallback.Add(settings.ID, callback);
            }

            this._executionContext.ExecuteDelayed(()=>{

                this.OnExecute(callback);

            }, milliseconds);

            return this._activeCallbacks[callback].ID;
        }

        /// <summary>
        /// Cancels an execution, if found
        /// </summary>
        /// <param name="id">The id of an execution to cancel.</param>
        public void Cancel(int id)
        {
            if (this._idToCallback.ContainsKey(id))
            {
                ExecutionContextExecuteCallback callback = this._idToCallback[id];
                this._idToCallback.Remove(id);
                this._activeCallbacks.Remove(callback);
            }
        }

        private void OnExecute(ExecutionContextExecuteCallback callback)
        {
            if (this._activeCallbacks.ContainsKey(callback))
            {
                DelayManagerCallbackSettings settings = this._activeCallbacks[callback];
                long elapsed = this._executionContext.GetCurrentRelativeTime() - settings.StartTime;

                if (elapsed >= settings.Duration)
                {
                    callback();
                    this._activeCallbacks.Remove(callback);
                    this._idToCallback.Remove(settings.ID);
                }
                else
                {
                    this._executionContext.ExecuteDelayed(() =>
                    {

                        this.OnExecute(callback);

                    }, (int)(settings.Duration - elapsed));
                }
            }
        }
    }

    internal class DelayManagerCallbackSettings
    {
        public int ID { get; set; }
        public long Duration { get; set; }
        public long StartTime { get; set; }
    }
}
