/*
 * Two observable collections each mirror an inner collection in both directions, so an edit made
 * on either side appears on the other. Local edits go through the ObservableCollection overrides,
 * which apply the change here first and then repeat it on Inner at the same index. Changes raised
 * by Inner are replayed through the public Insert and RemoveAt calls, which lead back into those
 * same overrides. A pair of flags breaks the loop: one marks a replay from Inner so that the
 * overrides do not forward it, and the other marks a forward to Inner so that its events are not
 * replayed.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using Infragistics.Controls.Charts.DataAdapters.Implementation;
using System.Linq;

namespace Infragistics.Controls.Charts.DataAdapters
{
    /// <summary>
    /// Represents an editable strongly typed collection of <see cref="DataSeries"/> objects.
    /// </summary>
    ///<remarks>
    ///This collection operates on and retrieves its data from the <see cref="DataSeriesAdapter.DataSeries" /> property.
    ///</remarks>
    public class DataSeriesCollection : ObservableCollection<DataSeries>
    {
        /// <summary>
        /// True while a change from Inner is being replayed here; during that time the overrides
        /// update only this collection.
        /// </summary>
        bool _ignoreExternalChanges;
        /// <summary>
        /// True while an override is forwarding a change to Inner; the Inner handler then returns
        /// at once, so the change is not applied twice.
        /// </summary>
        bool _ignoreInternalChanges;

        /// <summary>
        /// Only subscribes; items already in Inner are not copied into this collection.
        /// </summary>
        internal DataSeriesCollection(Implementation.DataSeriesCollection inner)
        {
            Inner = inner;
            Inner.CollectionChanged += Inner_CollectionChanged;
        }

        void Inner_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_ignoreInternalChanges)
                return;
            _ignoreExternalChanges = true;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        // New items go in at NewStartingIndex plus their offset. For example, two
                        // items added to Inner at index 3 are inserted here at 3 and 4.
                        for (int i = 0; i < e.NewItems.Count; i++)
                            Insert((i + e.NewStartingIndex), (DataSeries)e.NewItems[i]);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        // Each removal shifts later items down, so the same OldStartingIndex is
                        // removed once per old item. Removing three items at index 5 removes index
                        // 5 three times.
                        for (int i = 0; i < e.OldItems.Count; i++)
                            RemoveAt(e.OldStartingIndex);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    if (e.OldItems != null)
                    {
                        // A replace is replayed as removal of the old items followed by insertion
                        // of the new ones, so listeners here see separate Remove and Add
                        // notifications rather than one Replace.
                        for (int i = 0; i < e.OldItems.Count; i++)
                            RemoveAt(e.OldStartingIndex);
                    }
                    if (e.NewItems != null)
                    {
                        for (int i = 0; i < e.NewItems.Count; i++)
                            Insert((i + e.NewStartingIndex), (DataSeries)e.NewItems[i]);
                    }
                    break;
                // Move raised by Inner leaves this collection as it is; Reset clears it.
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    Clear();
                    break;
            }
                    // Cleared after the switch so that later local edits are forwarded to Inner
                    // again.
                    _ignoreExternalChanges = false;
        }

        internal Implementation.DataSeriesCollection Inner { get; set; }

        /// <summary>
        /// ClearItems override
        /// </summary>
        protected override void ClearItems()
        {
            // Inner is cleared first, while the guard is set, so whatever notification it raises
            // is ignored by the handler.
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                Inner.Clear();
                _ignoreInternalChanges = false;
            }
            base.ClearItems();
        }

        /// <summary>
        /// InsertItem override
        /// </summary>
        protected override void InsertItem(int index, DataSeries item)
        {
            // This collection is updated before Inner, at the same index, so afterwards both hold
            // the item at that position.
            base.InsertItem(index, item);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                // A null item is passed as a typed null of the inner element type; non-null items
                // are handed to Inner as they are.
                if (item == null)
                {
                    Inner.Insert(index, (Implementation.DataSeries)null);
                }
                else
                {
                    Inner.Insert(index, item);
                }
                _ignoreInternalChanges = false;
            }
        }

        /// <summary>
        /// RemoveItem override
        /// </summary>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                // The removal is by position rather than by item, so it depends on both
                // collections holding the same items in the same order.
                Inner.RemoveAt(index);
                _ignoreInternalChanges = false;
            }
        }

        /// <summary>
        /// SetItem override
        /// </summary>
        protected override void SetItem(int index, DataSeries item)
        {
            base.SetItem(index, item);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                // Replacing by index keeps both collections the same length; a null item is
                // written as a typed null, as in InsertItem.
                if (item == null)
                {
                    Inner[index] = (Implementation.DataSeries)null;
                }
                else
                {
                    Inner[index] = item;
                }
                _ignoreInternalChanges = false;
            }
        }

        /// <summary>
        /// MoveItem override
        /// </summary>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                // Moves by the same pair of indexes. A Move raised by Inner in return is dropped
                // both by the guard and by the empty Move case in the handler.
                Inner.Move(oldIndex, newIndex);
                _ignoreInternalChanges = false;
            }
        }
    }

    /// <summary>
    /// Represents an editable strongly typed collection of <see cref="IDataSeriesAdapterRule"/> objects.
    /// </summary>
    ///<remarks>
    ///This collection operates on and retrieves its data from the <see cref="DataSeriesAdapter.Rules" /> property.
    ///</remarks>
    public class DataSeriesAdapterRuleCollection : ObservableCollection<IDataSeriesAdapterRule>
    {
        /// <summary>
        /// The same two guards as in DataSeriesCollection: the first marks a replay from Inner, the
        /// second a forward to Inner.
        /// </summary>
        bool _ignoreExternalChanges;
        bool _ignoreInternalChanges;

        /// <summary>
        /// After this subscription, rules inserted into or removed from Inner appear in this
        /// collection.
        /// </summary>
        internal DataSeriesAdapterRuleCollection(Implementation.DataSeriesAdapterRuleCollection inner)
        {
            Inner = inner;
            Inner.CollectionChanged += Inner_CollectionChanged;
        }

        void Inner_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_ignoreInternalChanges)
                return;
            // Set for the whole switch so that the Insert and RemoveAt calls below update only
            // this collection.
            _ignoreExternalChanges = true;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        // For example, one rule added to Inner at index 0 is inserted here at
                        // index 0, and the rest shift up.
                        for (int i = 0; i < e.NewItems.Count; i++)
                            Insert((i + e.NewStartingIndex), (IDataSeriesAdapterRule)e.NewItems[i]);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        for (int i = 0; i < e.OldItems.Count; i++)
                            RemoveAt(e.OldStartingIndex);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    // As with data series, one replaced rule produces a Remove and then an Add
                    // notification here.
                    if (e.OldItems != null)
                    {
                        for (int i = 0; i < e.OldItems.Count; i++)
                            RemoveAt(e.OldStartingIndex);
                    }
                    if (e.NewItems != null)
                    {
                        for (int i = 0; i < e.NewItems.Count; i++)
                            Insert((i + e.NewStartingIndex), (IDataSeriesAdapterRule)e.NewItems[i]);
                    }
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    Clear();
                    break;
            }
                    _ignoreExternalChanges = false;
        }

        internal Implementation.DataSeriesAdapterRuleCollection Inner { get; set; }

        /// <summary>
        /// ClearItems override
        /// </summary>
        protected override void ClearItems()
        {
            // Forwarding the clear is skipped when the clear comes from Inner, but the base clear
            // still runs.
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                Inner.Clear();
                _ignoreInternalChanges = false;
            }
            base.ClearItems();
        }

        /// <summary>
        /// InsertItem override
        /// </summary>
        protected override void InsertItem(int index, IDataSeriesAdapterRule item)
        {
            base.InsertItem(index, item);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                // Inner receives the rule at the same position, which keeps rule order identical
                // on both sides.
                if (item == null)
                {
                    Inner.Insert(index, (Implementation.IDataSeriesAdapterRule)null);
                }
                else
                {
                    Inner.Insert(index, item);
                }
                _ignoreInternalChanges = false;
            }
        }

        /// <summary>
        /// RemoveItem override
        /// </summary>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                // Removes by position, so rule order must match on both sides.
                Inner.RemoveAt(index);
                _ignoreInternalChanges = false;
            }
        }

        /// <summary>
        /// SetItem override
        /// </summary>
        protected override void SetItem(int index, IDataSeriesAdapterRule item)
        {
            base.SetItem(index, item);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                if (item == null)
                {
                    Inner[index] = (Implementation.IDataSeriesAdapterRule)null;
                }
                else
                {
                    Inner[index] = item;
                }
                _ignoreInternalChanges = false;
            }
        }

        /// <summary>
        /// MoveItem override
        /// </summary>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);
            if (false == _ignoreExternalChanges)
            {
                _ignoreInternalChanges = true;
                // This collection has already moved its item, so after Inner moves the same
                // indexes both lists end in the same order.
                Inner.Move(oldIndex, newIndex);
                _ignoreInternalChanges = false;
            }
        }
    }
}
