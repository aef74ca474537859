using System;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Used for the event args for the data committed event.
    /// </summary>
    public class DataSourceDataCommittedEventArgs : EventArgs
    {
        /// <summary>
        /// The number of commits until now - aka the number of transactions on the data source result.  
        /// </summary>
        public int CommitID { get; private set; }

        /// <summary>
        /// The changes caused by the event.
        /// </summary>
        public DataSourceAggregatedResult[] Changes { get; private set; }

        /// <summary>
        /// Used for setting the data source properties.
        /// </summary>
        /// <param name="commitID"></param>
        /// <param name="changes"></param>
        public DataSourceDataCommittedEventArgs(int commitID, DataSourceAggregatedResult[] changes)
        {
            this.CommitID = commitID;
            this.Changes = changes;
        }
    }
}
