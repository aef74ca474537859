using System;
using System.Collections.Generic;
using System.Linq;

namespace DorriVia
{
    /// <summary>
    /// Stores and retrieves the application's records in the settings database.
    /// </summary>
    public interface IDataPersistence
    {
        /// <summary>
        /// Inserts or updates the item.
        /// </summary>
        bool Store(object item);

        bool Store(object item, bool evictAfterStoring);

        /// <summary>
        /// Inserts the item.
        /// </summary>
        bool Save(object item, bool evictAfterSaving = false);

        bool Evict(object item);

        IList<T> Retrieve<T>(string query, params QueryParameter[] parameters);

        IList<T> Retrieve<T>(string query, int startingAt, int numberOfRecords, params QueryParameter[] parameters);

        TItem RetrieveSingleItem<TItem>(string query, params QueryParameter[] parameters);

        TItem RetrieveSingleItemById<TItem>(object id);

        void Delete(object item);

        void BulkDelete(IEnumerable<object> items);

        /// <summary>
        /// Runs an update or delete statement; returns the number of records it touched.
        /// </summary>
        int Execute(string queryString, params QueryParameter[] parameters);

        IEnumerable<T> Query<T>(Func<IQueryable<T>, IQueryable<T>> withFilter);

        IEnumerable<TResult> Query<T, TResult>(Func<IQueryable<T>, IQueryable<TResult>> withFilter);

        TResult Query<T, TResult>(Func<IQueryable<T>, TResult> withFilter);
    }
}
