/*
 * A progress provider that passes on the progress its owner reports through it.
 */
using System;

namespace Tormera.Common
{
    public class SimpleProgressProvider : IProgressProvider
    {
        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        public void UpdateProgress(object sender, ProgressEventArgs e)
        {
            OnProgressUpdate?.Invoke(sender, e);
        }
    }
}
