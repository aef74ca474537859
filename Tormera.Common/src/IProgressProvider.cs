using System;

namespace Tormera.Common
{
    /// <summary>Something that reports how far its work has got.</summary>
    public interface IProgressProvider
    {
        event EventHandler<ProgressEventArgs> OnProgressUpdate;
    }
}
