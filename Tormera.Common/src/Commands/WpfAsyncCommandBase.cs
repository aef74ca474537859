/*
 * Base of the typed commands whose work is a Task: Execute starts it without waiting, ExecuteAsync
 * can be awaited. While it runs the command cannot be started again.
 */
using System;
using System.Threading.Tasks;
using log4net;

namespace Tormera.Common.Commands
{
    public abstract class WpfAsyncCommandBase<T> : WpfCommandBase<T>, IWpfAsyncCommand<T>
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(WpfAsyncCommandBase<T>));

        public override async void Execute(T parameter)
        {
            try
            {
                await ExecuteAsync(parameter);
            }
            catch (Exception exception)
            {
                Logger.Error("Command failed.", exception);
            }
        }

        public async Task ExecuteAsync(T parameter)
        {
            RegisterExecutionStarted();
            try
            {
                await InternalExecuteAsync(parameter);
            }
            finally
            {
                RegisterExecutionCompleted();
            }
        }

        protected override bool CanExecuteInternal(T parameter)
        {
            return !CurrentlyExecuting;
        }

        protected sealed override void ExecuteInternal(T parameter)
        {
            InternalExecuteAsync(parameter).GetAwaiter().GetResult();
        }

        protected abstract Task InternalExecuteAsync(T parameter);
    }
}
