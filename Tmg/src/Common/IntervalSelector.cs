/*
 * Picks the first allowed interval that is a whole multiple of the source interval, else 60; a
 * source of 3 gives 15.
 */
using System.Linq;

namespace Tmg.Common
{
    public static class IntervalSelector
    {
        public static int GetBestIntervalWhenSourceIntervalIs(int mainInterval, int[] validIntervals = null)
        {
            validIntervals = validIntervals ?? new[] { 5, 15, 60 };
            return validIntervals.Where(interval => mainInterval <= interval && interval % mainInterval == 0).FirstOrDefault(60);
        }
    }
}
