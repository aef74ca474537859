/*
 * Runs every read, write and query of an instance on one NHibernate session, which is opened
 * lazily and used under a lock so calls run one at a time. Store, Save, Delete and BulkDelete go
 * through Write, which commits inside a transaction and can evict the written item along with its
 * holders. On an exception Write logs it, disposes the session and then returns false (Store,
 * Save) or rethrows (Delete, BulkDelete). The next call after that failure, or after Dispose,
 * opens a fresh session through Session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using NHibernate;
using NHibernate.Linq;

namespace DorriVia
{
    /// <summary>
    /// Keeps the application's records in the database of its session factory. One session
    /// serves the instance, so that records read stay attached for their lazy parts; after a
    /// failed write the session is dropped and the next call opens a new one.
    /// </summary>
    public class DataPersistence : IDataPersistence, IDisposable
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(DataPersistence));
        /// <summary>
        /// Guards _session and all work on it, since an NHibernate session is not thread-safe; each
        /// public member holds it for its whole session work.
        /// </summary>
        private readonly object _padlock = new object();
        private readonly ISessionFactory _sessionFactory;
        /// <summary>
        /// Null until first use, and null again after a failed write or Dispose; Session reopens it
        /// on demand.
        /// </summary>
        private ISession _session;

        public DataPersistence(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }

        public bool Store(object item)
        {
            return Store(item, false);
        }

        public bool Store(object item, bool evictAfterStoring)
        {
            return Write(session => session.SaveOrUpdate(item), item, evictAfterStoring);
        }

        public bool Save(object item, bool evictAfterSaving = false)
        {
            return Write(session => session.Save(item), item, evictAfterSaving);
        }

        /// <summary>
        /// Returns true whenever EvictWithHolders returns without throwing.
        /// </summary>
        public bool Evict(object item)
        {
            lock (_padlock)
            {
                EvictWithHolders(item);
                return true;
            }
        }

        public IList<T> Retrieve<T>(string query, params QueryParameter[] parameters)
        {
            lock (_padlock)
            {
                return CreateQuery(query, parameters).List<T>();
            }
        }

        /// <summary>
        /// startingAt is the zero-based first row and numberOfRecords the page size; for example,
        /// 40 and 20 give rows 40 to 59.
        /// </summary>
        public IList<T> Retrieve<T>(string query, int startingAt, int numberOfRecords, params QueryParameter[] parameters)
        {
            lock (_padlock)
            {
                return CreateQuery(query, parameters).SetFirstResult(startingAt).SetMaxResults(numberOfRecords).List<T>();
            }
        }

        public TItem RetrieveSingleItem<TItem>(string query, params QueryParameter[] parameters)
        {
            lock (_padlock)
            {
                return CreateQuery(query, parameters).UniqueResult<TItem>();
            }
        }

        public TItem RetrieveSingleItemById<TItem>(object id)
        {
            lock (_padlock)
            {
                return Session.Get<TItem>(id);
            }
        }

        public void Delete(object item)
        {
            Write(session => session.Delete(item), null, false, true);
        }

        public void BulkDelete(IEnumerable<object> items)
        {
            // Copying the items first enumerates the sequence once, before the lock and
            // transaction are taken.
            var itemList = items.ToList();
            Write(session =>
            {
                foreach (var item in itemList)
                {
                    session.Delete(item);
                }
            }, null, false, true);
        }

        public int Execute(string queryString, params QueryParameter[] parameters)
        {
            lock (_padlock)
            {
                // A bulk HQL statement runs in its own transaction and does not refresh objects
                // already loaded in the session.
                using (var transaction = Session.BeginTransaction())
                {
                    var count = CreateQuery(queryString, parameters).ExecuteUpdate();
                    transaction.Commit();
                    return count;
                }
            }
        }

        public IEnumerable<T> Query<T>(Func<IQueryable<T>, IQueryable<T>> withFilter)
        {
            lock (_padlock)
            {
                // ToList runs the query while the lock is held; returning the IQueryable itself
                // would run it later, outside the lock.
                return withFilter(Session.Query<T>()).ToList();
            }
        }

        public IEnumerable<TResult> Query<T, TResult>(Func<IQueryable<T>, IQueryable<TResult>> withFilter)
        {
            lock (_padlock)
            {
                return withFilter(Session.Query<T>()).ToList();
            }
        }

        public TResult Query<T, TResult>(Func<IQueryable<T>, TResult> withFilter)
        {
            lock (_padlock)
            {
                // The result is returned as withFilter gives it, so the filter must run the query
                // itself (for example with Count or First); a deferred sequence would run after
                // the lock is released.
                return withFilter(Session.Query<T>());
            }
        }

        public void Dispose()
        {
            lock (_padlock)
            {
                _session?.Dispose();
                _session = null;
            }
        }

        /// <summary>
        /// Every caller holds _padlock, so two sessions are never opened at once.
        /// </summary>
        private ISession Session => _session ??= _sessionFactory.OpenSession();

        /// <summary>
        /// Drops the item from the session with the records of the session that hold it: a record
        /// left holding it would store the dropped copy again at the next write, beside any copy
        /// read since.
        /// </summary>
        private void EvictWithHolders(object item)
        {
            // Keeps each tracked entity whose mapped property values include the item by
            // reference; a collection that holds the item is not matched, because only the direct
            // values are compared.
            var holders = Session.GetSessionImplementation().PersistenceContext.EntityEntries.Keys.Cast<object>()
                .Where(entity => entity != item && Session.SessionFactory.GetClassMetadata(Session.GetEntityName(entity))
                    .GetPropertyValues(entity).Any(value => ReferenceEquals(value, item)))
                .ToList();
            // Holders are evicted before the item, so that none is left in the session still
            // pointing at it.
            holders.ForEach(Session.Evict);
            Session.Evict(item);
        }

        private IQuery CreateQuery(string query, IEnumerable<QueryParameter> parameters)
        {
            var hqlQuery = Session.CreateQuery(query);
            foreach (var parameter in parameters)
            {
                hqlQuery.SetParameter(parameter.Name, parameter.Value);
            }

            return hqlQuery;
        }

        /// <summary>
        /// item serves only the log text and the eviction; Delete passes null, so nothing is
        /// evicted and the log says "records".
        /// </summary>
        private bool Write(Action<ISession> write, object item, bool evictAfterWriting, bool rethrow = false)
        {
            lock (_padlock)
            {
                try
                {
                    using (var transaction = Session.BeginTransaction())
                    {
                        write(Session);
                        transaction.Commit();
                    }

                    // Evicting after the commit keeps the stored row, and the next read loads a
                    // fresh copy.
                    if (evictAfterWriting && item != null)
                    {
                        EvictWithHolders(item);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error($"Unable to write {item?.GetType().Name ?? "records"} to the database.", ex);
                    // Disposing the uncommitted transaction in the using block rolled it back; the
                    // session is dropped because its state after a failed flush cannot be relied
                    // on.
                    _session?.Dispose();
                    _session = null;
                    if (rethrow)
                    {
                        // A bare throw keeps the original stack trace.
                        throw;
                    }

                    return false;
                }
            }
        }
    }
}
