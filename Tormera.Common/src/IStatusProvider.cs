/*
 * Anything that reports status messages while it works.
 */
using System;

namespace Tormera.Common
{
    public interface IStatusProvider
    {
        event EventHandler<StatusEventArgs> OnStatusUpdate;
    }
}
