/*
 * The channels known to the application, keyed by name and kept in step with the settings
 * database (Tormera.Communications CommChannelData). Enumerating it gives the channels themselves.
 */
using System;
using System.Collections.Generic;
using Tormera.Common.Collections;

namespace Tormera.Communications
{
    public interface ICommChannelData : IEnumerable<IChannel>
    {
        event EventHandler Refreshed;

        event EventHandler<DictionaryCancelEventArgs<string, IChannel>> BeforeAdd;

        event EventHandler<DictionaryEventArgs<string, IChannel>> Added;

        event EventHandler<DictionaryCancelEventArgs<string, IChannel>> BeforeRemove;

        event EventHandler<DictionaryEventArgs<string, IChannel>> Removed;

        event EventHandler<DictionaryEventArgs<string, IChannel>> Changed;

        IChannel this[string key] { get; set; }

        ICollection<string> Keys { get; }

        ICollection<IChannel> Values { get; }

        int Count { get; }

        bool PropagateChangeNotificationFromContents { get; set; }

        bool ContainsKey(string key);

        bool TryGetValue(string key, out IChannel value);

        void Add(string key, IChannel value);

        bool Remove(string key);

        void Clear();

        void SetWithoutNotification(string key, IChannel value);

        /// <summary>Adds a channel under its name and stores it.</summary>
        void Add(IChannel channel);

        /// <summary>Stores the changed settings of a channel.</summary>
        void Update(IChannel channel);

        /// <summary>Removes a channel and deletes it from the store.</summary>
        void Remove(IChannel channel);

        /// <summary>Reloads one channel from the store, dropping changes not stored.</summary>
        void Revert(string key);

        /// <summary>Reloads every channel from the store.</summary>
        void Reset();

        void InhibitUpdates();

        void ResumeUpdates();
    }
}
