using Infragistics.Controls.DataSource.Transactions;
using Infragistics.JSON;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [JsonAPIWidget]
    [DontHide]
    [JsonAPIMarshalByValue]
    [DontObfuscate]
    public class DataSourceAggregatedResult
    {
        /// <summary>
        /// Gets the item associated with this change.
        /// </summary>
        public Object Item { get; internal set; }

        /// <summary>
        /// Gets the type of transaction performed on the item.
        /// </summary>
        public TransactionType TransactionType { get; internal set; }

        /// <summary>
        /// Gets the names of the properties corresponding to the Values in this aggregated result.
        /// </summary>
        public String[] Keys { get; internal set; }

        /// <summary>
        /// Gets the values of the properties specified in the Keys.
        /// </summary>
        public Object[] Values { get; internal set; }

        public DataSourceAggregatedResult() { }
    }
}
