/*
 * Holds a column count fixed at construction from the column limits length given.
 */
namespace DataCollection.Reporting.Abstractions
{
    public class BinnedDataContext : IBinnedDataContext
    {
        public BinnedDataContext(int columnLimitsLength)
        {
            ActiveColumnCount = columnLimitsLength;
        }
        public int ActiveColumnCount { get; }
    }
}
