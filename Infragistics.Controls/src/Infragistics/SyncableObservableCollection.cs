/*
 * Keeps an observable collection of T1 in step with other SyncableObservableCollection<T2>
 * instances: one two-way target, whose changes flow back in, and any number of one-way targets
 * that only receive changes. Attaching a target first reconciles whole lists through a merged
 * union. After that, each CollectionChanged event is replayed item by item, with elements
 * converted by CreateTo or CreateFrom. Three flags, _duringSync, _duringSelfChange and
 * _duringTargetChange, mark which write is in progress, so the echo events those writes raise are
 * ignored instead of being sent back.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace Infragistics
{
    /// <summary>
    /// A one way or two way synchronizable observable collection.
    /// </summary>
    /// <typeparam name="T1">The generic type of elements contained in the collection.</typeparam>
    /// <typeparam name="T2">The generic type of elements contained in the collection being synchronized with.</typeparam>
    [DontObfuscate]
    public class SyncableObservableCollection<T1, T2> :  ObservableCollection<T1>
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncableObservableCollection&lt;T1,T2&gt;"/> class.
        /// </summary>
        public SyncableObservableCollection()
            : base()
        {
            // Because the collection subscribes to its own event here, every later edit reaches
            // SelfChanged, including edits made by sync code; the flags there decide whether the
            // edit is forwarded.
            this.AddListener(this.SelfChanged);
        }
        #endregion Constructor

        #region Public Members

        #region SyncTarget
        /// <summary>
        /// The two way sync target of the collection.
        /// </summary>
        public SyncableObservableCollection<T2> SyncTarget
        {
            get { return this._syncTarget; }
            // Every assignment, even of null or the same instance, detaches from the previous
            // target and reruns the full reconciliation.
            set
            {
                var prev = this._syncTarget;
                this._syncTarget = value;
                this.OnSyncTargetChanged(prev, this._syncTarget);
            }
        }
        #endregion SyncTarget

        #region AddOneWayTarget
        /// <summary>
        /// Adds a one way target to the collection.
        /// </summary>
        /// <param name="target">The sync target collection.</param>
        public void AddOneWayTarget(SyncableObservableCollection<T2> target)
        {
            // Duplicates are not checked, so adding a target twice makes each change reach it
            // twice. The one-way sync rewrites the target to mirror this collection's distinct
            // items, and Compare is not used on this path.
            this._oneWayTargets.Add(target);
            this.SyncWithTarget(target, true);
        }
        #endregion AddOneWayTarget

        #region RemoveOneWayTarget
        /// <summary>
        /// Removes a one way target from the collection.
        /// </summary>
        /// <param name="target">The one way target to remove.</param>
        public void RemoveOneWayTarget(SyncableObservableCollection<T2> target)
        {
            // This only stops future forwarding; the target keeps the contents it already
            // received.
            this._oneWayTargets.Remove(target);
        }
        #endregion RemoveOneWayTarget

        #region Compare
        /// <summary>
        /// A function for comparing if an element of type T1 equals an equivalent element of type T2.
        /// </summary>
        public Func<T1, T2, bool> Compare { get; set; }
        #endregion Compare

        #region CreateTo
        /// <summary>
        /// A function for creating an equivalent instance of type T2 from a given instance of type T1.
        /// </summary>
        public Func<T1, T2> CreateTo { get; set; }
        #endregion CreateTo

        #region CreateFrom
        /// <summary>
        /// A function for creating an equivalent instance of type T1 from a given instance of type T2.
        /// </summary>
        public Func<T2, T1> CreateFrom { get; set; }
        #endregion CreateFrom

        #region ShouldDetachOnTargetChange
        /// <summary>
        /// Whether our syncTarget should be detached if the syncTarget's CollectionChangedEvent 
        /// fires. Defaults to false.
        /// </summary>
        public bool ShouldDetachOnTargetChange { get; set; }
        #endregion ShouldDetachOnTargetChange

        #endregion Public Members

        #region Private Members

        #region Methods

        #region OnSyncTargetChanged
        private void OnSyncTargetChanged(SyncableObservableCollection<T2> oldValue, SyncableObservableCollection<T2> newValue)
        {
            if (oldValue != null)
                oldValue.RemoveListener(this.TargetChanged);

            // Two-way reconciliation can add the new target's items here, so the one-way targets
            // are synced again afterwards to receive them.
            this.SyncWithTarget(this._syncTarget, false);
            for (int i = 0; i < this._oneWayTargets.Count; i++)
                this.SyncWithTarget(this._oneWayTargets[i], true);

            // The listener is attached only after the initial sync, so writes into the new target
            // during reconciliation are not replayed here.
            if (newValue != null)
                newValue.AddListener(this.TargetChanged);
        }
        #endregion OnSyncTargetChanged

        #region SyncWithTarget
        /// <summary>
        /// Rebuilds both lists from a merged union rather than from events. The union holds this
        /// collection's items first, then any target items that Compare matches to none of them,
        /// converted with CreateFrom. Example for SyncableObservableCollection&lt;T&gt;: this [A,
        /// B] and target [B, C] give union [A, B, C], so C is added to the end here and A to the
        /// front of the target.
        /// </summary>
        private void SyncWithTarget(SyncableObservableCollection<T2> target, bool oneWay)
        {
            if (target == null)
            {
                return;
            }

            // While this flag is set, this collection's handlers ignore the events raised by the
            // bulk rewrites below.
            this._duringSync = true;

            var union = new List<T1>();
            // The HashSet uses default equality, so duplicates here collapse to their first
            // occurrence.
            var uSet = new HashSet<T1>();
            for (int i = 0; i < this.All.Count; i++)
            {
                if (uSet.Contains(this.All[i]) == false)
                {
                    union.Add(this.All[i]);
                    uSet.Add(this.All[i]);
                }
            }
            if (oneWay == false)
            {
                for (int i = 0; i < target.All.Count; i++)
                {
                    // Compare throws when it is unset, so a two-way sync against a non-empty
                    // target needs Compare, and it needs CreateFrom for unmatched items.
                    if (!this.ListContains(uSet, target.All[i]))
                    {
                        var item = this.CreateFrom(target.All[i]);
                        union.Add(item);
                        uSet.Add(item);
                    }
                }
            }

            if (oneWay == false)
            {
                this.SyncWithUnion(union, this.All);
            }
            this.SyncWithUnion(union, target.All);

            this._duringSync = false;
        }
        #endregion SyncWithTarget

        #region ListContains
        private bool ListContains(IEnumerable<T1> list, T2 item)
        {
            if (this.Compare == null)
                throw new InvalidOperationException("SyncableObservableCollection has no Compare function provided.");

            foreach (T1 item2 in list)
            {
                if (this.Compare(item2, item))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion ListContains

        #region SyncWithUnion
        /// <summary>
        /// Edits list in place until it equals union in order, using a cursor j into union. A match
        /// advances j. A mismatch inserts union[j] before the entry, which is then examined again
        /// at the next index. Nulls and entries past the end of union are removed last, from the
        /// highest index down. Leftover union items are appended. Example: [A, A, B] against union
        /// [A, B] becomes [A, B, A, B] and then [A, B].
        /// </summary>
        private void SyncWithUnion(List<T1> union, IList<T1> list)
        {
            List<int> toDelete = new List<int>();
            int j = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] == null)
                    toDelete.Add(i);
                else if (j > union.Count - 1)
                    toDelete.Add(i);
                else if (list[i].Equals(union[j]))
                    j++;
                else
                {
                    list.Insert(i, union[j]);
                    j++;
                }
            }
            for (int i = toDelete.Count - 1; i >= 0; i--)
                list.RemoveAt(toDelete[i]);
            for (; j < union.Count; j++)
                list.Add(union[j]);
        }

        /// <summary>
        /// This is the same merge for a T2 list. Entries are still matched with Equals against T1
        /// union items, not with Compare, and each inserted item is a fresh CreateTo result.
        /// </summary>
        [JAVAClientName("syncWithUnion2")]
        private void SyncWithUnion(List<T1> union, IList<T2> list)
        {
            List<int> toDelete = new List<int>();
            int j = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] == null)
                    toDelete.Add(i);
                else if (j > union.Count - 1)
                    toDelete.Add(i);
                else if (list[i].Equals(union[j]))
                    j++;
                else
                {
                    list.Insert(i, this.CreateTo(union[j]));
                    j++;
                }
            }
            for (int i = toDelete.Count - 1; i >= 0; i--)
                list.RemoveAt(toDelete[i]);
            for (; j < union.Count; j++)
                list.Add(this.CreateTo(union[j]));
        }
        #endregion SyncWithUnion

        #region TargetChanged
        /// <summary>
        /// Skips events raised while this collection is reconciling or pushing its own change,
        /// because those are echoes of its own writes.
        /// </summary>
        [Weak]
        private void TargetChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this._syncTarget == null)
            {
                return;
            }

            if (this._duringSync)
            {
                return;
            }

            if (this._duringSelfChange)
            {
                return;
            }

            if (this.ShouldDetachOnTargetChange)
            {
                // Going through the property unsubscribes from the target and resyncs the one-way
                // targets; the triggering change is not copied.
                this.SyncTarget = null;
                return;
            }

            var syncedList = this._syncTarget.All;
            // This tells SelfChanged, which runs for each edit made below, to forward those edits
            // to one-way targets but not back to their source.
            this._duringTargetChange = true;
            this.SyncChange<T1, T2>(e, this.All, syncedList);
            this._duringTargetChange = false;
        }
        #endregion TargetChanged

        #region OnSelfChanged
        /// <summary>
        /// Virtual method invoked when changes occur, for extensibility
        /// </summary>
        /// <param name="e">The arguments describing the change.</param>
        protected virtual void OnSelfChanged(NotifyCollectionChangedEventArgs e)
        {

        }
        #endregion OnSelfChanged

        #region SelfChanged
        [Weak]
        private void SelfChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnSelfChanged(e);
            if (this._syncTarget == null && this._oneWayTargets.Count == 0)
            {
                return;
            }

            if (this._duringSync)
            {
                return;
            }

            // With no one-way targets, a change copied in from the two-way target has nowhere else
            // to go.
            if (this._duringTargetChange && this._oneWayTargets.Count == 0)
            {
                return;
            }

            if (this._syncTarget != null && !this._duringTargetChange)
            {
                var syncedList = this._syncTarget.All;
                // This makes TargetChanged ignore the event the target raises for this write.
                this._duringSelfChange = true;
                this.SyncChange<T2, T1>(e, syncedList, this.All);
                this._duringSelfChange = false;
            }

            if (this._oneWayTargets.Count > 0)
            {
                // Each one-way target gets the same event indexes, so its order must already match
                // this collection's; the initial one-way sync arranges this.
                for (int i = 0; i < this._oneWayTargets.Count; i++)
                {
                    var syncedList = this._oneWayTargets[i].All;
                    this._duringSelfChange = true;
                    this.SyncChange<T2, T1>(e, syncedList, this.All);
                    this._duringSelfChange = false;
                }
            }
        }
        #endregion SelfChanged

        #region SyncChange
        /// <summary>
        /// Replays one change event onto the list to, taking items and indexes from the event. The
        /// list from, the one that raised the event, is read only on Reset. When the element types
        /// differ, items from a T1 source go through CreateTo and items from a T2 source go through
        /// CreateFrom.
        /// </summary>
        private void SyncChange<T, F>(NotifyCollectionChangedEventArgs e, IList<T> to, IList<F> from)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        // When NewItems is missing, control jumps to the Move case, whose Action
                        // check makes it do nothing.
                        if (e.NewItems == null)
                            goto case NotifyCollectionChangedAction.Move;

                        for (int i = 0; i < e.NewItems.Count; i++)
                        {
                            var item = e.NewItems[i];
                            if (typeof(F) != typeof(T))
                            {
                                if (typeof(F) == typeof(T1))
                                {
                                    item = this.CreateTo((T1)e.NewItems[i]);
                                }
                                if (typeof(F) == typeof(T2))
                                {
                                    item = this.CreateFrom((T2)e.NewItems[i]);
                                }
                            }

                        // Items take consecutive positions starting at NewStartingIndex; two items
                        // added at index 3 land at positions 3 and 4.
                        to.Insert(i + e.NewStartingIndex, (T)item);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    {
                        if (e.OldItems == null)
                            goto case NotifyCollectionChangedAction.Move;

                        // Each RemoveAt shifts the next old item down to OldStartingIndex, so
                        // repeating the same index removes the whole block.
                        for (int i = 0; i < e.OldItems.Count; i++)
                        {
                            to.RemoveAt(e.OldStartingIndex);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    {
                        // Replace is applied as a removal followed by an insertion; if OldItems is
                        // missing, only the removal is skipped.
                        if (e.OldItems != null)
                        {
                            for (int i = 0; i < e.OldItems.Count; i++)
                            {
                                to.RemoveAt(e.OldStartingIndex);
                            }
                        }

                        if (e.NewItems == null)
                            goto case NotifyCollectionChangedAction.Move;

                        for (int i = 0; i < e.NewItems.Count; i++)
                        {
                            var item = e.NewItems[i];
                            if (typeof(F) != typeof(T))
                            {
                                if (typeof(F) == typeof(T1))
                                {
                                    item = this.CreateTo((T1)e.NewItems[i]);
                                }
                                if (typeof(F) == typeof(T2))
                                {
                                    item = this.CreateFrom((T2)e.NewItems[i]);
                                }
                            }

                            to.Insert(i + e.NewStartingIndex, (T)item);
                    }
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    {
                        // Empty the list and readd.
                        to.Clear();
                        // Reset carries no items, so the whole source is copied and converted in
                        // the same way as for Add.
                        foreach (var item in from)
                        {
                            var converted = (object)item;
                            if (typeof(F) != typeof(T))
                            {
                                if (typeof(F) == typeof(T1))
                                {
                                    converted = this.CreateTo((T1)converted);
                                }
                                if (typeof(F) == typeof(T2))
                                {
                                    converted = this.CreateFrom((T2)converted);
                                }
                            }
                            to.Add((T)converted);
                        }
                    }
                    goto case NotifyCollectionChangedAction.Move;
                case NotifyCollectionChangedAction.Move:
                    // The item is removed before it is inserted, so NewStartingIndex counts
                    // against the shortened list.
                    if (e.Action == NotifyCollectionChangedAction.Move)
                    {
                        var moved = to[e.OldStartingIndex];
                        to.RemoveAt(e.OldStartingIndex);
                        to.Insert(e.NewStartingIndex, moved);
                    }
                    break;
            }
        }
        #endregion SyncChange

        #endregion Methods
        #endregion Private Members

        #region Internal Members

        #region Properties

        #region All
        /// <summary>
        /// Writes through this plain IList&lt;T1&gt; view still raise CollectionChanged.
        /// </summary>
        internal IList<T1> All
        {
            get { return this; }
        }
        #endregion All

        #endregion Properties

        #region Methods

        internal void AddListener(NotifyCollectionChangedEventHandler eventHandler)
        {
            this.CollectionChanged += eventHandler;
        }

        internal void RemoveListener(NotifyCollectionChangedEventHandler eventHandler)
        {
            this.CollectionChanged -= eventHandler;
        }
        #endregion Methods
        #endregion Internal Members


        #region Private Members

        #region Fields

        #region _oneWayTargets
        /// <summary>
        /// One-way targets receive this collection's changes, but their own events are never
        /// listened to.
        /// </summary>
        private List<SyncableObservableCollection<T2>> _oneWayTargets = new List<SyncableObservableCollection<T2>>();
        #endregion _oneWayTargets

        #region _syncTarget
        SyncableObservableCollection<T2> _syncTarget;
        #endregion _syncTarget
        #endregion Fields

        #region _duringSync
        private bool _duringSync;
        #endregion _duringSync

        #region _duringTargetChange
        private bool _duringTargetChange;
        #endregion _duringTargetChange

        #region _duringSelfChange
        private bool _duringSelfChange;
        #endregion _duringSelfChange

        #endregion Private Members
    }

    #region SyncableObservableCollection
    /// <summary>
    /// A one way or two way synchronizable observable collection.
    /// </summary>
    /// <typeparam name="T">The generic type of elements contained in the collection.</typeparam>
    [DontObfuscate]
    public class SyncableObservableCollection<T> : SyncableObservableCollection<T, T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncableObservableCollection&lt;T&gt;"/> class.
        /// </summary>
        public SyncableObservableCollection()
            : base()
        {
            // For the same-type case, both conversions return the same instance, so synced
            // collections share element objects.
            this.Compare = (T left, T right) => { return left.Equals(right); };
            this.CreateFrom = (T right) => { return right; };
            this.CreateTo = (T left) => { return left; };
        }
    }
    #endregion SyncableObservableCollection
}
