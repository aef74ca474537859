/*
 * Base of the product's typed commands. It counts running executions (RegisterExecutionStarted /
 * RegisterExecutionCompleted may also be called by the command itself around work it hands to
 * another thread), asks the user interface to requery when that count changes, and runs
 * ExecuteInternal on a worker thread when RunsAsynchronously is set.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using log4net;

namespace Tormera.Common.Commands
{
    public abstract class WpfCommandBase<T> : IWpfCommand<T>
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(WpfCommandBase<T>));
        private readonly ManualResetEventSlim _idle = new ManualResetEventSlim(true);
        private int _executionCount;

        public event EventHandler CanExecuteChanged
        {
            add { CommandRequery.RequerySuggested += value; }
            remove { CommandRequery.RequerySuggested -= value; }
        }

        public bool CurrentlyExecuting => Volatile.Read(ref _executionCount) > 0;

        public bool RunsAsynchronously { get; protected set; }

        /// <summary>Whether the command may run without a parameter (a null one); commands taking an object always may.</summary>
        protected bool AllowNullParameter { get; set; }

        public bool CanExecute(T parameter)
        {
            return CanExecuteInternal(parameter);
        }

        public virtual void Execute(T parameter)
        {
            RegisterExecutionStarted();
            if (RunsAsynchronously)
            {
                Task.Run(() =>
                {
                    try
                    {
                        ExecuteInternal(parameter);
                    }
                    catch (Exception exception)
                    {
                        Logger.Error("Command failed.", exception);
                    }
                    finally
                    {
                        RegisterExecutionCompleted();
                    }
                });
                return;
            }

            try
            {
                ExecuteInternal(parameter);
            }
            finally
            {
                RegisterExecutionCompleted();
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            if (parameter == null && !AllowNullParameter && typeof(T) != typeof(object) && !typeof(T).IsValueType)
            {
                return false;
            }

            return CanExecute(ConvertParameter(parameter));
        }

        void ICommand.Execute(object parameter)
        {
            Execute(ConvertParameter(parameter));
        }

        public bool WaitForExecutionToComplete(int seconds)
        {
            return WaitForExecutionToComplete(TimeSpan.FromSeconds(seconds));
        }

        public bool WaitForExecutionToComplete(TimeSpan timeout)
        {
            return timeout >= TimeSpan.FromMilliseconds(int.MaxValue) ? _idle.Wait(Timeout.Infinite) : _idle.Wait(timeout);
        }

        /// <summary>Asks the user interface to requery whether the command can run now.</summary>
        public void ForceCanExecuteRequery()
        {
            CommandRequery.Invalidate();
        }

        protected virtual bool CanExecuteInternal(T parameter)
        {
            return true;
        }

        protected abstract void ExecuteInternal(T parameter);

        protected void RegisterExecutionStarted()
        {
            if (Interlocked.Increment(ref _executionCount) == 1)
            {
                _idle.Reset();
                CommandRequery.Invalidate();
            }
        }

        protected void RegisterExecutionCompleted()
        {
            if (Interlocked.Decrement(ref _executionCount) == 0)
            {
                _idle.Set();
                CommandRequery.Invalidate();
            }
        }

        protected static T ConvertParameter(object parameter)
        {
            return parameter is T typed ? typed : default;
        }
    }
}
