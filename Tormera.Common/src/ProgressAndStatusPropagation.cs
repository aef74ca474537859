/*
 * Passes on the status and progress reports of the tasks a task runs: while bound to a task (one
 * that is an IStatusProvider or IProgressProvider), its reports go to the handlers given here.
 */
using System;

namespace Tormera.Common
{
    public class ProgressAndStatusPropagation
    {
        private readonly EventHandler<StatusEventArgs> _statusHandler;
        private readonly EventHandler<ProgressEventArgs> _progressHandler;

        public ProgressAndStatusPropagation(EventHandler<StatusEventArgs> statusHandler, EventHandler<ProgressEventArgs> progressHandler)
        {
            _statusHandler = statusHandler;
            _progressHandler = progressHandler;
        }

        public void BindToEvents(object source)
        {
            if (_statusHandler != null && source is IStatusProvider status)
            {
                status.OnStatusUpdate += _statusHandler;
            }

            if (_progressHandler != null && source is IProgressProvider progress)
            {
                progress.OnProgressUpdate += _progressHandler;
            }
        }

        public void UnbindFromEvents(object source)
        {
            if (_statusHandler != null && source is IStatusProvider status)
            {
                status.OnStatusUpdate -= _statusHandler;
            }

            if (_progressHandler != null && source is IProgressProvider progress)
            {
                progress.OnProgressUpdate -= _progressHandler;
            }
        }
    }
}
