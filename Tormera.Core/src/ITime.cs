using System;

namespace Tormera.Core
{
    /// <summary>
    /// Source of the current time, so that callers can be given another clock.
    /// </summary>
    public interface ITime
    {
        DateTime Now();

        DateTime UtcNow();
    }
}
