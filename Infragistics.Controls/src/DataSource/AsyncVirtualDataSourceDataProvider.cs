/*
 * Runs a background page-loading loop for a virtual data source. Callers queue page requests, and
 * DoWork takes them from the queue, starts up to two at a time through the overridable
 * MakeTaskForRequest, waits for any of them to finish and hands the finished one to
 * ProcessCompletedTask. The request queue, the running task list and the change signal are shared
 * between callers and the loop and are changed under SyncLock. Subclasses supply the actual page
 * fetching through the empty virtual hooks, and RetryIndex can requeue a page with a doubling
 * delay. Shutdown drops the callbacks and stops the loop.
 */
using Infragistics.Controls.DataSource.Transactions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Settings passed once to the worker constructor, which copies the callbacks and the execution
    /// context into weak references.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AsyncVirtualDataSourceDataProviderWorkerSettings{
        public int PageSizeRequested{ get; set; }
        public int TimeoutMilliseconds{get;set;}
        public DataSourcePageLoadedCallback PageLoaded{get;set;}
        public DataSourceBatchCompletedCallback BatchCompleted{get;set;}
        public IDataSourceExecutionContext ExecutionContext{get;set;}
    }


    [DontHide]
    [DontObfuscate]
    public class AsyncVirtualDataSourceProviderTaskDataHolder{
    }

    [DontHide]
    [DontObfuscate]
    public class AsyncDataSourcePageTaskHolder{
        public Task Task { get; set; }
    }

    /// <summary>
    /// One queued or running page load: the page index, the delay to use if it must be retried, and
    /// the task holder that a subclass sets when it starts the load.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AsyncDataSourcePageRequest{
        private int _index;
        private int _retryDelay;
        private AsyncDataSourcePageTaskHolder _pageTask;
        private bool _isDone;

        public AsyncDataSourcePageRequest(int index, int retryDelay)
        {
            this._index = index;
            this._retryDelay = retryDelay;
        }

        public int Index{
            get{return this._index;}
            set{this._index = value;}
        }

        public int RetryDelay{
            get{return this._retryDelay;}
            set{this._retryDelay = value;}
        }

        public AsyncDataSourcePageTaskHolder TaskHolder
        {
            get { return this._pageTask; }
            set { this._pageTask = value; }
        }

        public bool IsDone
        {
            get { return this._isDone; }
            set { this._isDone = value; }
        }

    }

    [DontHide]
    [DontObfuscate]
    public class AsyncVirtualDataSourceProviderWorker{

        /// <summary>
        /// DoWork starts a new task only while fewer than this many are in the running list.
        /// </summary>
        [DontObfuscate]
        protected const int MaxSimultaneousExecutingTasks = 2;
        /// <summary>
        /// RetryIndex stops retrying once the current delay is above this many milliseconds.
        /// </summary>
        [DontObfuscate]
        protected const int MaxRetryDelay = 20000;
        [DontObfuscate]
        protected const int InitialRetryDelay = 200;
        
        private int _pageSizeRequested;
        private int _actualPageSize;
        /// <summary>
        /// Pending requests. High-priority ones go to the front, all others to the back, and DoWork
        /// takes from the front.
        /// </summary>
        private LinkedList<AsyncDataSourcePageRequest> _requests = new LinkedList<AsyncDataSourcePageRequest>();
        /// <summary>
        /// Requests whose tasks are running; DoWork copies this list each iteration and removes an
        /// entry when its task completes.
        /// </summary>
        private IList<AsyncDataSourcePageRequest> _tasks = new List<AsyncDataSourcePageRequest>();
        protected object SyncLock = new object();
        
        
        /// <summary>
        /// Set by AwaitChanges while the loop idles; a queue change or shutdown completes it to
        /// wake the loop early, then clears it.
        /// </summary>
        private TaskCompletionSource<bool> _waitForChanges;

        private int _timeoutMilliseconds;
        private IDataSourceSchema _actualSchema;
        /// <summary>
        /// Held weakly so the worker does not keep the callbacks or context alive; the getters
        /// return null once the targets are collected or after Shutdown clears the references.
        /// </summary>
        private WeakReference _pageLoaded;
        private WeakReference _batchCompleted;
        private WeakReference _executionContext;

        private bool _running = true;
        private bool _populatedActualPageSize;

        /// <summary>
        /// -1 means the row count is not yet known; IsLastPage returns false in that case.
        /// </summary>
        private int _actualCount = -1;

        /// <summary>
        /// The settings object must not be null. The actual page size starts equal to the requested
        /// size.
        /// </summary>
        public AsyncVirtualDataSourceProviderWorker(AsyncVirtualDataSourceDataProviderWorkerSettings settings)
        {
            this._running = true;
            this._pageSizeRequested = settings.PageSizeRequested;
            this._actualPageSize = this._pageSizeRequested;
            this._timeoutMilliseconds = settings.TimeoutMilliseconds;
            this._pageLoaded = new WeakReference(settings.PageLoaded);
            this._batchCompleted = new WeakReference(settings.BatchCompleted);
            this._executionContext = new WeakReference(settings.ExecutionContext);
        }

        [DontObfuscate]
                protected IList<AsyncDataSourcePageRequest> Tasks
        {
            get { return this._tasks; }
        }
        [DontObfuscate]
        protected DataSourcePageLoadedCallback PageLoaded
        {
            get {
                if (this._pageLoaded == null)
                {
                    return null;
                }
                return (DataSourcePageLoadedCallback)this._pageLoaded.Target;
            }
        }
        [DontObfuscate]
        protected DataSourceBatchCompletedCallback BatchCompleted
        {
            get
            {
                    if (this._batchCompleted == null)
                    {
                        return null;
                    }
                    return (DataSourceBatchCompletedCallback)this._batchCompleted.Target;
            }
        }
        [DontObfuscate]
        protected IDataSourceExecutionContext ExecutionContext
        {
            get{
            
                    if (this._executionContext == null)
                    {
                        return null;
                    }
                    return (IDataSourceExecutionContext)this._executionContext.Target;
                
            }
        }

        [DontObfuscate]
        protected int ActualPageSize
        {
            get { return this._actualPageSize; }
            set { this._actualPageSize = value; }
        }

        [DontObfuscate]
        protected int ActualCount
        {
            get { return this._actualCount; }
            set { this._actualCount = value; }
        }

        [DontObfuscate]
        protected IDataSourceSchema ActualSchema
        {
            get
            {
                return this._actualSchema;
            }
            set
            {
                this._actualSchema = value;
            }
        }

        [DontObfuscate]
        protected bool PopulatedActualPageSize
        {
            get
            {
                return this._populatedActualPageSize;
            }
            set
            {
                this._populatedActualPageSize = value;
            }
        }

        public bool IsRunning
        {
            get { return this._running; }
            protected set { this._running = value; }
        }

        public virtual bool AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority)
        {
            return this.AddPageRequestWithRetry(pageIndex, priority, InitialRetryDelay);
        }

        /// <summary>
        /// Callers hold SyncLock. Completes the pending wait, if any, and clears the field so a
        /// later call does not complete the same source again.
        /// </summary>
        protected virtual void SignalChangesOcurred()
        {
            var w = this._waitForChanges;
            if (w != null)
            {
                w.SetResult(true);
            }
            this._waitForChanges = null;
        }

        /// <summary>
        /// Publishes a fresh completion source under the lock, then blocks until a signal arrives
        /// or the timeout passes. Exceptions from the wait are swallowed, so the loop simply goes
        /// round again.
        /// </summary>
        protected virtual void AwaitChanges()
        {
            var w = new TaskCompletionSource<bool>();
            lock (this.SyncLock)
            {
                this._waitForChanges = w;
            }
            try
            {
                w.Task.Wait(this._timeoutMilliseconds);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns false without queuing once the worker is shut down. High priority places the
        /// request at the front so it is started next; any other priority appends it. Either way
        /// the idle loop is woken.
        /// </summary>
        public bool AddPageRequestWithRetry(int pageIndex, DataSourcePageRequestPriority priority, int retryDelay)
        {
            lock(this.SyncLock){
                if (this.IsShutdown)
                {
                    return false;
                }
                if (priority == DataSourcePageRequestPriority.High)
                {
                    this._requests.AddFirst(new AsyncDataSourcePageRequest(pageIndex, retryDelay));
                }
                else
                {
                    this._requests.AddLast(new AsyncDataSourcePageRequest(pageIndex, retryDelay));
                }
                this.SignalChangesOcurred();
                return true;
            }
        }

        /// <summary>
        /// Removes only the first queued request with this index; a request whose task is already
        /// running stays in the task list. A change is signalled even when nothing was found.
        /// </summary>
        public virtual void RemovePageRequest(int pageIndex)
        {
            lock (this.SyncLock)
            {
                LinkedListNode<AsyncDataSourcePageRequest> foundItem = null;
                for (var item = this._requests.First; item != null; item = item.Next)
                {
                    if (item.Value.Index == pageIndex)
                    {
                        foundItem = item;
                        break;
                    }
                }

                if (foundItem != null)
                {
                    this._requests.Remove(foundItem);
                }
                this.SignalChangesOcurred();
            }
        }

        public bool IsShutdown
        {
            get;
            set;
        }

        public void RemoveAllPageRequests()
        {
            lock (this.SyncLock)
            {
                this._requests.Clear();
                this.SignalChangesOcurred();
            }
        }

        /// <summary>
        /// Clears the weak references, marks the worker shut down and not running, and wakes the
        /// loop so it can leave its do-while without waiting for the timeout. Later
        /// AddPageRequestWithRetry calls return false.
        /// </summary>
        public void Shutdown()
        {
            lock (this.SyncLock)
            {
                this._pageLoaded = null;
                this._batchCompleted = null;
                this._executionContext = null;
                this.IsShutdown = true;
                this._running = false;

                this.SignalChangesOcurred();

            }
        }

        [DontObfuscate]
        protected virtual void Initialize()
        {
        }

        [DontObfuscate]
        protected virtual AsyncVirtualDataSourceProviderTaskDataHolder GetTaskDataHolder()
        {
            return null;
        }

        [DontObfuscate]
        protected virtual void GetTasksData(AsyncVirtualDataSourceProviderTaskDataHolder holder)
        {
        }
        [DontObfuscate]
        protected virtual void RemoveCompletedTaskData(AsyncVirtualDataSourceProviderTaskDataHolder taskDataHolder, int completed)
        {
        }

        [DontObfuscate]
        protected virtual void GetCompletedTaskData(AsyncVirtualDataSourceProviderTaskDataHolder taskDataHolder, int completed)
        {
        }

        /// <summary>
        /// Task.WaitAny returns the position of a completed task in the array, or -1 if none
        /// finished within the timeout. Each request in the array needs a task holder with a
        /// non-null task.
        /// </summary>
        [DontObfuscate]
        protected virtual int CheckAndPotentiallyWaitOnTasks(AsyncDataSourcePageRequest[] currentTasks)
        {
            return Task.WaitAny(currentTasks.Select(t => t.TaskHolder.Task).ToArray(), this._timeoutMilliseconds);
        }

        /// <summary>
        /// The worker loop; it returns when the running flag is false after a task wait or at the
        /// end of an iteration.
        /// </summary>
        [DontObfuscate]
        protected void DoWork()
        {
            this.Initialize();
            do
            {
                AsyncDataSourcePageRequest[] currentTasks = null;
                AsyncVirtualDataSourceProviderTaskDataHolder taskDataHolder = null;
                lock (this.SyncLock)
                {


                    var ct = this._tasks.Count;

                    // At most one request is started per iteration, taken from the front of the
                    // queue.
                    if (this._requests.First != null && ct < AsyncVirtualDataSourceProviderWorker.MaxSimultaneousExecutingTasks)
                    {
                        var f = this._requests.First;
                        this._requests.RemoveFirst();
                        this.MakeTaskForRequest(f.Value, f.Value.RetryDelay);
                        // Re-read because MakeTaskForRequest may add the request to the task list;
                        // the base version adds nothing.
                        ct = this._tasks.Count;
                    }


                    if (ct > 0)
                    {

                        // Copied under the lock so the wait below works on a fixed set while other
                        // threads change the list.
                        currentTasks = new AsyncDataSourcePageRequest[ct];
                        
                        for (int i = 0;i < ct; i++)
                        {
                            currentTasks[i] = this._tasks[i];
                        }

                        taskDataHolder = this.GetTaskDataHolder();
                        this.GetTasksData(taskDataHolder);
                        
                    }
                
                }//lock

                if (currentTasks != null && currentTasks.Length > 0)
                {

                    int taskWaitResult = this.CheckAndPotentiallyWaitOnTasks(currentTasks);
                    // Shutdown may have happened during the wait; the completed task, if any, is
                    // then not processed.
                    if (!this._running)
                    {
                        break;
                    }
                    
                    // -1 means the wait timed out; the loop goes round again and may start another
                    // queued request.
                    if (taskWaitResult >= 0)
                    {
                        var page = currentTasks[taskWaitResult];

                        this.GetCompletedTaskData(taskDataHolder, taskWaitResult);
                        
                        lock (this.SyncLock)
                        {
                            this._tasks.Remove(page);
                            this.RemoveCompletedTaskData(taskDataHolder, taskWaitResult);
                        }

                        this.ProcessCompletedTask(page.TaskHolder, page.RetryDelay, page.Index, taskDataHolder);
                    }//if
                }
                else
                {
                    // No task is running and the queue was empty, so block until a request arrives
                    // or the timeout passes.
                    this.AwaitChanges();
                }
            } while (this._running);
        }

        [DontObfuscate]
        protected virtual void MakeTaskForRequest(AsyncDataSourcePageRequest request, int retryDelay)
        {

        }

        [DontObfuscate]
        protected virtual void ProcessCompletedTask(AsyncDataSourcePageTaskHolder task, int retryDelay, int index, AsyncVirtualDataSourceProviderTaskDataHolder taskDataHolder)
        {
        }

        /// <summary>
        /// Retries a page after currentDelay milliseconds through the execution context, doubling
        /// the delay for the next attempt. Starting at 200, the delays run 200, 400, 800, 1600,
        /// 3200, 6400 and 12800; the next, 25600, is above 20000, so the request is removed
        /// instead. A missing or collected execution context shuts the worker down.
        /// </summary>
        [DontObfuscate]
        protected void RetryIndex(int pageIndex, int currentDelay)
        {
            int nextDelay = currentDelay * 2;
            if (currentDelay > MaxRetryDelay)
            {
                this.RemovePageRequest(pageIndex);
                return;
            }
            if (this._executionContext == null)
            {
                this.Shutdown();
                return;
            }
            var ctxt = this._executionContext.Target as IDataSourceExecutionContext;
            if (ctxt == null)
            {
                this.Shutdown();
                return;
            }
            // The retry is queued at low priority, so it goes behind requests already waiting.
            ctxt.ExecuteDelayed(() => { this.AddPageRequestWithRetry(pageIndex, DataSourcePageRequestPriority.Low, nextDelay); }, currentDelay);

        }

        /// <summary>
        /// Checks whether the rows left from this page's start are fewer than a page. With 95 rows
        /// and page size 20, page 4 leaves 95 - 80 = 15 and is last, while page 3 leaves 35 and is
        /// not. With 100 rows, page 4 leaves exactly 20 and returns false.
        /// </summary>
        [DontObfuscate]
        protected bool IsLastPage(int pageIndex)
        {
            if (this._actualCount < 0)
            {
                return false;
            }

            if (this._actualCount - (pageIndex * this._actualPageSize) < this._actualPageSize)
            {
                return true;
            }
            return false;
        }

        public virtual void CreateBatchRequest(TransactionState[] changes)
        {
        }
    }
}
