/*
 * How many attempts to reach a site were made, and how many of them failed.
 */
namespace Tormera.Devices.DataCollection.Common
{
    public class ConnectionSummary
    {
        public ConnectionSummary(int totalConnectionCount, int failedConnectionCount)
        {
            TotalConnectionCount = totalConnectionCount;
            FailedConnectionCount = failedConnectionCount;
        }

        public int TotalConnectionCount { get; }

        public int FailedConnectionCount { get; }
    }
}
