/*
 * A progress provider that others report through: each report given to it is raised as its
 * progress update, to whoever shows it.
 */
using System;

namespace Tormera.Common
{
    public class SimpleProgressProvider : IProgressProvider
    {
        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        public void Report(ProgressEventArgs progress)
        {
            OnProgressUpdate?.Invoke(this, progress);
        }
    }
}
