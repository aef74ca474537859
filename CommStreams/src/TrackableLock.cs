/*
 * A lock object whose ToString shows its own GUID, so log lines can tell instances apart.
 */
using System;

namespace Tormera.Communications
{
    public class TrackableLock
    {
        private readonly string _instanceId = Guid.NewGuid().ToString();

        public override string ToString()
        {
            return "{TrackableLock: " + _instanceId + "}";
        }
    }
}
