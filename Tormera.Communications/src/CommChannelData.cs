/*
 * Keeps an in-memory, name-keyed set of channels in step with the database. Channels newer than
 * the last seen LastUpdate are pulled at construction and on every five-second tick, with
 * write-back suppressed while that happens. Other edits made through the dictionary are saved,
 * stored or deleted through IDataPersistence and passed on to consumers as Added, Removed and
 * Changed. InhibitUpdates and ResumeUpdates pause polling around restores, and Reset reloads
 * everything from scratch.
 */
namespace Tormera.Communications
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Tormera.Common;
    using Tormera.Common.Collections;
    using DorriVia;
    using log4net;
    using NHibernate;
    using NHibernate.Exceptions;

    public class CommChannelData : ICommChannelData, IEnumerable<IChannel>
    {
        #region Member Variables

        private readonly ILog _logger = LogManager.GetLogger(typeof(CommChannelData));
        private readonly DictionaryWithNotification<string, IChannel> _dictionary = new DictionaryWithNotification<string, IChannel>();
        private readonly IDataPersistence _dataPersistence;
        /// <summary>
        /// High-water mark of the LastUpdate values already loaded; only rows strictly newer are
        /// queried. It starts at the minimum value, so the first query loads every channel.
        /// </summary>
        private DateTime _lastUpdate = DateTime.MinValue.ToUniversalTime();
        /// <summary>
        /// Static, so this counter is shared by all instances; polling runs only while it is zero.
        /// </summary>
        private static int _updateInhibitCounter;
        /// <summary>
        /// True while database rows are being copied in, so the persistence handlers do not write
        /// those same rows back.
        /// </summary>
        private bool _currentlyUpdating;

        #endregion

        #region Public Events

        public event EventHandler Refreshed;

        #endregion

        #region Construction

        public CommChannelData(IDataPersistence persistence, ITimeUpdate update)
        {
            _dataPersistence = persistence;
            // The initial load runs before any handlers are attached, so the loaded channels are
            // neither written back to the database nor announced to consumers as additions.
            this.UpdateOrAddChannelsFromDataPersistence();
            AttachEventsToPersistence();
            // Pass through events for our internal dictionary to our
            // consumers.
            _dictionary.Added += this.NotifyAdded;
            _dictionary.Removed += this.NotifyRemoved;
            _dictionary.Changed += this.NotifyChanged;
            if (update != null)
            {
                // With no timer supplied, channels are loaded only here and in Reset.
                update.FiveSeconds += this.UpdateUsingTimer;
            }
        }

        #endregion

        #region Implementation

        private void AttachEventsToPersistence()
        {
            _dictionary.Added += this.PersistNewChannel;
            _dictionary.Removed += this.PersistChannelRemoved;
            _dictionary.Changed += this.PersistChannelChanged;
        }

        private void DetachEventsFromPersistence()
        {
            _dictionary.Added -= this.PersistNewChannel;
            _dictionary.Removed -= this.PersistChannelRemoved;
            _dictionary.Changed -= this.PersistChannelChanged;
        }

        private void UpdateUsingTimer(object sender, TimeUpdateEventArgs e)
        {
            this.UpdateOrAddChannelsFromDataPersistence();
        }

        private void PersistChannelChanged(object sender, DictionaryEventArgs<string, IChannel> e)
        {
            // Writes are skipped during a database refresh and when no persistence is configured.
            if (_dataPersistence != null && !_currentlyUpdating) _dataPersistence.Store(e.Value);
        }

        private void PersistChannelRemoved(object sender, DictionaryEventArgs<string, IChannel> e)
        {
            if (_dataPersistence != null && !_currentlyUpdating) _dataPersistence.Delete(e.Value);
        }

        private void PersistNewChannel(object sender, DictionaryEventArgs<string, IChannel> e)
        {
            if (_dataPersistence != null && !_currentlyUpdating) _dataPersistence.Save(e.Value, false);
        }

        private void NotifyChanged(object sender, DictionaryEventArgs<string, IChannel> e)
        {
            if (this.Changed != null)
            {
                this.Changed(this, e);
            }
        }

        private void NotifyRemoved(object sender, DictionaryEventArgs<string, IChannel> e)
        {
            if (this.Removed != null)
            {
                this.Removed(this, e);
            }
        }

        private void NotifyAdded(object sender, DictionaryEventArgs<string, IChannel> e)
        {
            if (this.Added != null)
            {
                this.Added(this, e);
            }
        }

        private void UpdateOrAddChannelsFromDataPersistence()
        {
            if (_dataPersistence != null)
            {
                // Skipped entirely while any instance has inhibited updates; the first poll after
                // the count returns to zero picks up every row newer than _lastUpdate.
                if (_updateInhibitCounter == 0)
                {
                    try
                    {
                        // Rows come ordered by LastUpdate, so the mark only moves forward.
                        // Example: with a mark of 09:00, rows stamped 10:00 and 10:05 are applied
                        // and leave the mark at 10:05, and the next tick asks only for rows after
                        // 10:05.
                        var newChannels = _dataPersistence.Query<IChannel>(q => q.Where(p => p.LastUpdate > _lastUpdate).OrderBy(o => o.LastUpdate)).ToList();
                        lock (_dictionary)
                        {
                            _currentlyUpdating = true;
                            try
                            {
                                foreach (var newChannel in newChannels)
                                {
                                    // Set by name, so an existing entry with the same name is replaced
                                    // by the fresh copy.
                                    this[newChannel.Name] = newChannel;
                                    if (_lastUpdate < newChannel.LastUpdate)
                                    {
                                        _lastUpdate = newChannel.LastUpdate;
                                        _logger.Debug($"_lastUpdate is now {_lastUpdate:u} (Kind = {_lastUpdate.Kind})");
                                    }
                                }
                            }
                            finally
                            {
                                _currentlyUpdating = false;
                            }
                        }
                    }
                    catch (GenericADOException e)
                    {
                        _logger.Debug("Caught exception in communication channel updating.", e);
                    }
                    catch (InvalidOperationException e)
                    {
                        _logger.Debug("Caught exception in communication channel updating.", e);
                    }
                    catch (WrongClassException e)
                    {
                        _logger.Warn("Initialization problem. This is likely a temporary issue caused by the removal of a legacy connection type.", e);
                    }
                    finally
                    {
                        // Cleared in finally so persistence handlers resume even after a failed
                        // refresh.
                        _currentlyUpdating = false;
                    }
                }
            }
        }

        #endregion

        #region  ICommChannelData implementation

        public void Add(IChannel channel)
        {
            // The channel is stamped with UTC before adding, which makes it newer than the mark,
            // so the next poll reloads it from the database and replaces the entry by name.
            channel.LastUpdate = DateTime.UtcNow;
            Add(channel.Name, channel);
        }

        public void Update(IChannel channel)
        {
            channel.LastUpdate = DateTime.UtcNow;
            // Writes straight to persistence without touching the dictionary; the new timestamp
            // brings the stored row back in on the next poll.
            _dataPersistence.Store(channel);
        }

        public void Remove(IChannel channel)
        {
            Remove(channel.Name);
        }

        #endregion

        #region IDictionaryWithNotification<string,IChannel> Implementation

        public event EventHandler<DictionaryCancelEventArgs<string, IChannel>> BeforeAdd;

        public event EventHandler<DictionaryEventArgs<string, IChannel>> Added;

        public event EventHandler<DictionaryCancelEventArgs<string, IChannel>> BeforeRemove;

        public event EventHandler<DictionaryEventArgs<string, IChannel>> Removed;

        public event EventHandler<DictionaryEventArgs<string, IChannel>> Changed;

        public bool PropagateChangeNotificationFromContents
        {
            get => _dictionary.PropagateChangeNotificationFromContents;
            set => _dictionary.PropagateChangeNotificationFromContents = value;
        }

        public void SetWithoutNotification(string key, IChannel value)
        {
            _dictionary.SetWithoutNotification(key, value);
        }

        #endregion

        #region IDictionary<string,IChannel> Implementation

        public void Add(string key, IChannel value)
        {
            lock (_dictionary) _dictionary.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return _dictionary.ContainsKey(key);
        }

        public ICollection<string> Keys => _dictionary.Keys;

        public bool Remove(string key)
        {
            lock (_dictionary) return _dictionary.Remove(key);
        }

        public bool TryGetValue(string key, out IChannel value)
        {
            return _dictionary.TryGetValue(key, out value);
        }

        public ICollection<IChannel> Values => _dictionary.Values;

        public IChannel this[string key]
        {
            get => _dictionary[key];

            set { lock (_dictionary) _dictionary[key] = value; }
        }

        #endregion

        #region ICollection<KeyValuePair<string, IChannel>> Members

        public void Add(KeyValuePair<string, IChannel> item)
        {
            lock (_dictionary) _dictionary.Add(item);
        }

        public bool Contains(KeyValuePair<string, IChannel> item)
        {
            return _dictionary.Contains(item);
        }

        public void CopyTo(KeyValuePair<string, IChannel>[] array, int arrayIndex)
        {
            _dictionary.CopyTo(array, arrayIndex);
        }

        public int Count => _dictionary.Count;

        public bool IsReadOnly => _dictionary.IsReadOnly;

        public bool Remove(KeyValuePair<string, IChannel> item)
        {
            lock (_dictionary) return _dictionary.Remove(item);
        }

        public IEnumerator<IChannel> GetEnumerator()
        {
            // The typed enumerator yields channels only, not key/value pairs.
            return _dictionary.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Clear()
        {
            lock (_dictionary) _dictionary.Clear();
        }

        /// <summary>
        /// Reloads one channel from the database by name, discarding in-memory edits. The first
        /// query may return the instance persistence already holds, and evicting it makes the
        /// second query build a fresh instance, which is then set under the same key.
        /// </summary>
        public void Revert(string key)
        {
            if (_dataPersistence != null)
            {
                IChannel channel = _dataPersistence.RetrieveSingleItem<IChannel>("FROM IChannel as channel WHERE channel.Name = :name",
                                                                                 new QueryParameter("name", key));

                _dataPersistence.Evict(channel);

                channel = _dataPersistence.RetrieveSingleItem<IChannel>("FROM IChannel as channel WHERE channel.Name = :name",
                                                                        new QueryParameter("name", key));

                this[key] = channel;
            }
        }

        public void InhibitUpdates()
        {
            // Each call must be matched by ResumeUpdates; polling stays off until the count is
            // back to zero.
            System.Threading.Interlocked.Increment(ref _updateInhibitCounter);
        }
        public void ResumeUpdates()
        {
            System.Threading.Interlocked.Decrement(ref _updateInhibitCounter);
        }

        #endregion

        /// <summary>
        /// Persistence handlers are detached first, so clearing the dictionary deletes no rows.
        /// Channels are then reloaded from the minimum mark, the handlers reattached, and Refreshed
        /// raised. If updates are still inhibited the reload is skipped and the list stays empty
        /// until a later poll.
        /// </summary>
        public void Reset()
        {
            this.DetachEventsFromPersistence();
            _dictionary.Clear();
            _lastUpdate = DateTime.MinValue.ToUniversalTime();
            this.UpdateOrAddChannelsFromDataPersistence();
            this.AttachEventsToPersistence();
            if (this.Refreshed != null)
            {
                this.Refreshed(this, EventArgs.Empty);
            }
        }
    }
}
