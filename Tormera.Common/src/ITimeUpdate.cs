/*
 * A clock that raises an event every five seconds, for data that polls its store.
 */
using System;

namespace Tormera.Common
{
    public interface ITimeUpdate
    {
        event EventHandler<TimeUpdateEventArgs> FiveSeconds;
    }
}
