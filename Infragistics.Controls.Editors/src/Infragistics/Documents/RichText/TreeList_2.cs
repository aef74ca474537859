using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A dynamic data structure similar to a tree that is superior to a List in cases where wholesale item index shifts are prolific.
    /// The clean public API of a TreeList is exactly like IList, so it can be a drop-in replacement for a List anywhere in code.
    /// </summary>
    /// <typeparam name="TNode">See <see cref="TreeList{TItem}"/></typeparam>
    /// <typeparam name="TItem">
    /// See <see cref="TreeList{TItem}"/>.
    /// </typeparam>
    /// <seealso cref="TreeList{TItem}"/>
    /// <seealso cref="SortedTreeList{TKey, TItem}"/>
    internal partial class TreeList<TNode, TItem> : IList<TItem> where TNode : TreeList<TNode, TItem>.Node, new() where TItem : class
    {
        #region Main/state data

        public TreeList()
        {
            this._nodeHasParent = this.NodeHasParentOverride;

            this._notifyChanges = this.NotifyChangesOverride;

            this._trackNodesOnItems = this.TrackNodesOnItemsOverride;

            // the initial "empty" item is put here as a placeholder for when the total count is 0
            _root = new TNode();

        }

        protected TNode _root;

        private int _version;
        private bool _nodeHasParent;
        private bool _notifyChanges;
        private bool _trackNodesOnItems;

        #endregion // Main/state data

        #region Properties

        #region Count
        public int Count { get { return this._root._totalCount; } }
        #endregion // Count

        #region this[] (item)
        public TItem this[int index]
        {
            get
            {
                TNode node = this.GetItem( index );

                return node._item;
            }
            set
            {
                TNode node = this.GetItem( index );

                TItem oldItem = node._item;

                this.SetNodeItemHelper( node, value );

                if ( this._notifyChanges )
                {
                    this.OnItemRemoved( oldItem );
                    this.OnItemAdded( value );

                    this.NotifyCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Replace, value, oldItem, index ) );
                }

                this.BumpVersion();
            }
        }
        #endregion // this[] (item)

        #region IsReadOnly

        /// <summary>
        /// Returns false.
        /// </summary>
        public bool IsReadOnly { get { return false; } }

        #endregion // IsReadOnly

        #region NodeHasParentOverride

        /// <summary>
        /// If false, nodes do not maintain information about their parent nodes. If true, nodes do maintain information about parent nodes.
        /// </summary>
        /// <remarks>
        /// Nodes having parent info can allow some operations to be completed much faster, such as answering questions about indexes of items
        /// in the TreeList. This means performance improvement, especially when accessing items on the ends of the list. Alternatively,
        /// not having parent info can reduce memory consumption since each node must store an extra parent node reference which grows linearly with Count.
        /// </remarks>
        protected virtual bool NodeHasParentOverride { get { return false; } }

        #endregion //NodeHasParentOverride

        #region NotifyChangesOverride

        /// <summary>
        /// A TreeList derived class will not raise the virtual OnXXX callbacks for INotifyCollectionChanged implementors, and will not call
        /// the NotifyCollectionChanged notification method when modifications occur unless this is true.
        /// </summary>
        /// <remarks>
        /// The OnXXX virtual callbacks include <see cref="OnItemAdded"/> and <see cref="OnItemRemoved"/>.
        /// <para></para>After construction, this value can only be changed by calling <see cref="TreeList{TNode, TItem}.RefreshNotifyChanges"/>.
        /// </remarks>
        protected virtual bool NotifyChangesOverride { get { return false; } }

        #endregion NotifyChangesOverride

        #region TrackNodesOnItemsOverride

        /// <summary>
        /// If false, items do not maintain information about their nodes. If true, items do maintain information about the nodes that contain them.
        /// </summary>
        /// <remarks>
        /// Item nodes having information about the nodes themselves can allow some operations to be completed much faster, such as answering
        /// questions about indexes of items in the TreeList. This means performance improvement, but reduces the ability to conserve item memory resources.
        /// </remarks>
        /// <seealso cref="GetItemNode"/>
        /// <seealso cref="SetItemNode"/>
        protected virtual bool TrackNodesOnItemsOverride { get { return false; } }

        #endregion //TrackNodesOnItemsOverride

        #region Version

        /// <summary>
        /// Version number describing last time this collection's structure or data content was modified.
        /// </summary>
        /// <remarks>
        /// By comparing this to a previous version number, code can determine if the collection has changed since last calling the TreeList.
        /// </remarks>
        public int Version { get { return this._version; } }

        #endregion // Version

        #endregion Properties

        #region Methods

        #region Private/Internal

        #region BalanceHelper
        private void BalanceHelper( TNode parent, TNode n )
        {
            int direction = this.CalcRotateDirection( n );

            if ( direction != 0 )
                this.RotateHelper( parent, n, direction < 0 );
        }
        #endregion

        #region BumpVersion
        private void BumpVersion()
        {
            ++this._version;
        }
        #endregion // BumpVersion

        #region CalcDepth
        internal int CalcDepth()
        {
            return this.CalcDepth( this._root );
        }

        internal int CalcDepth( TNode n )
        {
            if ( n != null )
                return 1 + Math.Max( this.CalcDepth( n._left ), this.CalcDepth( n._right ) );

            return 0;
        }
        #endregion // CalcDepth

        #region CalcRotateDirection
        private int CalcRotateDirection( TNode n )
        {
            int l = n.LeftCount;
            int r = n.RightCount;

            if ( r > l * 2 && r > 2 && n._right != null )
            {
                int rl = 1 + l + n._right.LeftCount;
                int rr = n._right.RightCount;

                if ( Math.Abs( rl - rr ) < r - l )
                    return -1;
            }

            if ( l > r * 2 && l > 2 && n._left != null )
            {
                int ll = n._left.LeftCount;
                int lr = 1 + r + n._left.RightCount;

                if ( Math.Abs( ll - lr ) < l - r )
                    return 1;
            }

            return 0;
        }
        #endregion // CalcRotateDirection

        #region GetItem
        private TNode GetItem( int index )
        {
            this.ValidateIndex( index );

            return this.GetItemHelper( this._root, index );
        }

        private TNode GetItemHelper( TNode n, int index )
        {
            int l = n.LeftCount;

            if ( index == l ) return n;
            if ( index < l ) return this.GetItemHelper( n._left, index );
            return this.GetItemHelper( n._right, index - l - 1 );
        }
        #endregion // GetItem

        #region GetMaximum
        private TNode GetMaximum( TNode n )
        {
            for ( ; n._right != null; n = n._right ) ;

            return n;
        }
        #endregion // GetMaximum

        #region GetMinimum
        private TNode GetMinimum( TNode n )
        {
            for ( ; n._left != null; n = n._left ) ;

            return n;
        }
        #endregion // GetMinimum

        #region GetPredecessor
        private TNode GetPredecessor( TNode n )
        {
            if ( n._left != null )
                return this.GetMaximum( n._left );

            TNode parent;
            if ( this._nodeHasParent )
            {
                while ( ( parent = n.Parent ) != null )
                {
                    if ( n == parent._right )
                        return parent;

                    n = parent;
                }

                return null;
            }

            int index = this.IndexOf( n._item ) - 1;

            return index >= 0 ? this.GetItem( index ) : null;
        }
        #endregion // GetPredecessor

        #region GetSuccessor
        private TNode GetSuccessor( TNode n )
        {
            if ( n._right != null )
                return this.GetMinimum( n._right );

            TNode parent;
            if ( this._nodeHasParent )
            {
                while ( ( parent = n.Parent ) != null )
                {
                    if ( n == parent._left )
                        return parent;

                    n = parent;
                }

                return null;
            }

            int index = this.IndexOf( n._item );

            if ( index >= 0 )
            {
                ++index;
                if ( index < this.Count )
                    return this.GetItem( index );
            }

            return null;
        }
        #endregion // GetSuccessor

        #region IndexOfHelper_UsingParent
        private int IndexOfHelper_UsingParent( TNode n )
        {
            int res = n.LeftCount;

            while ( n != null )
            {
                TNode parent = n.Parent;

                if ( parent != null )
                {
                    if ( n == parent._right )
                        res = res + parent.LeftCount + 1;
                    else if ( n != parent._left )
                        return -1;
                }
                else if ( this._root != n )
                    return -1;

                n = parent;
            }

            return res;
        }
        #endregion // IndexOfHelper_UsingParent

        #region IndexOfHelper
        private int IndexOfHelper( TNode n, TItem item )
        {
            if ( n._item == item && n._totalCount > 0 )
                return n.LeftCount;

            if ( n._left != null )
            {
                int res = this.IndexOfHelper( n._left, item );
                if ( res >= 0 ) return res;
            }

            if ( n._right != null )
            {
                int res = this.IndexOfHelper( n._right, item );
                if ( res >= 0 ) return res + n.LeftCount + 1;
            }

            return -1;
        }
        #endregion // IndexOfHelper

        #region InsertHelper
        private void InsertHelper( int index, TItem item, bool calledFromInsertRange = false )
        {
            TNode n = this._root;

            if ( n._totalCount == 0 )
                this.SetNodeItemHelper( n, item );
            else
            {
                TNode newItemNode = new TNode();
                this.SetNodeItemHelper( newItemNode, item );

                this.InsertHelper( n, index, newItemNode );

                this.BalanceHelper( null, n );
            }

            this.BumpVersion();

            if ( this._notifyChanges )
            {
                this.OnItemAdded( item );

                if ( !calledFromInsertRange )
                    this.NotifyCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Add, item, index ) );
            }
        }

        private void InsertHelper( TNode n, int i, TNode newItemNode )
        {
            int l = n.LeftCount;

            if ( i <= l )
            {
                if ( n._left == null )
                {
                    n._left = newItemNode;

                    if ( this._nodeHasParent )
                        newItemNode.Parent = n;
                }
                else
                {
                    this.InsertHelper( n._left, i, newItemNode );

                    this.BalanceHelper( n, n._left );
                }
            }
            else
            {
                i -= l;
                --i;

                if ( n._right == null )
                {
                    n._right = newItemNode;

                    if ( this._nodeHasParent )
                        newItemNode.Parent = n;
                }
                else
                {
                    this.InsertHelper( n._right, i, newItemNode );

                    this.BalanceHelper( n, n._right );
                }
            }

            n.Aggregate_Insert( newItemNode );
            n.MarkDirty();
        }
        #endregion // InsertHelper

        #region RemoveHelper
        private TNode RemoveHelper( TNode parent, TNode n, int i )
        {
            TNode res;
            int l = n.LeftCount;

            if ( i == l )
            {
                if ( n._left == null && n._right == null )
                {
                    if ( parent != null )
                    {
                        this.RemoveMin( parent, n );
                        res = n;
                    }
                    else
                    { // This is the case when this item was last on the list & _root is the only node
                        var clone = new TNode();
                        clone._item = n._item;
                        res = clone;

                        this.SetNodeItemHelper( n, null );
                    }
                }
                else
                {
                    // Replace this target item node with another node so it can be removed from the center of the tree
                    res = l <= n.RightCount ? this.RemoveMin( n, n._right ) : this.RemoveMax( n, n._left );

                    var item = n._item;
                    this.SetNodeItemHelper( n, res._item );
                    res._left = res._right = default;
                    this.SetNodeItemHelper( res, item );
                }
            }
            else
            {
                res = i < l ? this.RemoveHelper( n, n._left, i ) : this.RemoveHelper( n, n._right, i - l - 1 );
                n.Aggregate_Remove( res );
                n.MarkDirty();
            }

            return res;
        }
        #endregion // RemoveHelper

        #region RemoveMax
        private TNode RemoveMax( TNode parent, TNode n )
        {
            if ( n._right != null )
            {
                TNode max = this.RemoveMax( n, n._right );
                n.Aggregate_Remove( max );
                this.BalanceHelper( parent, n );
                return max;
            }
            if ( parent != null )
            {
                TNode l = n._left;

                if ( n == parent._right )
                    parent._right = l;
                else if ( n == parent._left )
                    parent._left = l;

                if ( l != null )
                {
                    if ( this._nodeHasParent )
                        l.Parent = parent;

                    n._left = null;
                    n.Aggregate_Remove( l );
                }

                return n;
            }

            return null;
        }
        #endregion // RemoveMax

        #region RemoveMin
        private TNode RemoveMin( TNode parent, TNode n )
        {
            if ( n._left != null )
            {
                TNode min = this.RemoveMin( n, n._left );
                n.Aggregate_Remove( min );
                this.BalanceHelper( parent, n );
                return min;
            }
            if ( parent != null )
            {
                TNode r = n._right;

                if ( n == parent._left )
                    parent._left = r;
                else if ( n == parent._right )
                    parent._right = r;

                if ( r != null )
                {
                    if ( this._nodeHasParent )
                        r.Parent = parent;

                    n._right = null;
                    n.Aggregate_Remove( r );
                }

                return n;
            }

            return null;
        }
        #endregion // RemoveMin

        #region ReplaceChildNodeHelper
        private void ReplaceChildNodeHelper( TNode parent, TNode childNode, TNode newChildNode )
        {
            if ( childNode == parent._left )
                parent._left = newChildNode;
            else if ( childNode == parent._right )
                parent._right = newChildNode;
        }
        #endregion // ReplaceChildNodeHelper

        #region RotateHelper
        private void RotateHelper( TNode parent, TNode n, bool left )
        {
            TNode res;

            if ( left )
            {
                res = n._right;
                n._right = res._left;
                res._left = n;

                if ( this._nodeHasParent && n._right != null )
                    n._right.Parent = n;
            }
            else
            {
                res = n._left;
                n._left = res._right;
                res._right = n;

                if ( this._nodeHasParent && n._left != null )
                    n._left.Parent = n;
            }

            if ( this._nodeHasParent )
            {
                res.Parent = parent;
                n.Parent = res;
            }

            if ( parent != null )
                this.ReplaceChildNodeHelper( parent, n, res );
            else
                _root = res;

            n.InitializeAggregateInfo();
            res.InitializeAggregateInfo();
        }
        #endregion // RotateHelper

        #region SetNodeItemHelper
        private void SetNodeItemHelper( TNode n, TItem item )
        {
            n.SetItem( item );

            if ( this._trackNodesOnItems && item != null )
                this.SetItemNode( item, n );
        }
        #endregion // SetNodeItemHelper

        #region ValidateIndex
        private void ValidateIndex( int index, bool allowCount = false )
        {
            int count = this.Count;

            if ( index >= 0 && index < count )
                return;

            if ( !allowCount || index != count )
                throw new ArgumentOutOfRangeException( "index" );
        }
        #endregion // ValidateIndex

        #endregion // Private/Internal

        #region Protected

        #region GetItemNode
        /// <summary>
        /// Returns the node cached on the item. The base implementation returns null.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        /// <remarks>
        /// This is called by <see cref="IndexOf"/> if <see cref="TrackNodesOnItemsOverride"/> and <see cref="NodeHasParentOverride"/> are true.
        /// </remarks>
        protected virtual TNode GetItemNode( TItem item )
        {
            return null;
        }
        #endregion // GetItemNode

        #region OnItemAdded
        /// <summary>
        /// Called after an item has been added to the list, if <see cref="NotifyChangesOverride"/> is true.
        /// </summary>
        /// <param name="item">Added item.</param>
        /// <remarks>
        /// Because the TreeList API is exactly like IList, this will be called anytime an item is inserted at any position in the list.
        /// </remarks>
        protected virtual void OnItemAdded( TItem item ) { }
        #endregion // OnItemAdded

        #region OnItemRemoved
        /// <summary>
        /// Called after an item has been removed from the list, if <see cref="NotifyChangesOverride"/> is true.
        /// </summary>
        /// <param name="item">Removed item.</param>
        /// <remarks>
        /// Because the TreeList API is exactly like IList, this will be called anytime an item is removed at any position in the list.
        /// </remarks>
        protected virtual void OnItemRemoved( TItem item ) { }
        #endregion // OnItemRemoved

        #region NotifyCollectionChanged
        /// <summary>
        /// Called if <see cref="NotifyChangesOverride"/> is true.
        /// </summary>
        /// <param name="nccArgs">Describes the data change</param>
        /// <remarks>
        /// This method is called once after each modification made through <see cref="Add"/>, <see cref="Clear"/>,
        /// <see cref="Insert"/>, <see cref="InsertRange"/>, <see cref="Remove"/>, <see cref="RemoveAt"/>, <see cref="RemoveRange"/>, and the setter half
        /// of the indexer property.
        /// </remarks>
        protected virtual void NotifyCollectionChanged( NotifyCollectionChangedEventArgs nccArgs ) { }
        #endregion // NotifyCollectionChanged

        #region RaiseNodesRequireParentsHelper
        protected void RaiseNodesRequireParentsHelper()
        {
            if ( !_nodeHasParent )
                throw new InvalidOperationException( "This overload is only applicable when nodes have parents." );
        }
        #endregion // RaiseNodesRequireParentsHelper

        #region RefreshNotifyChanges
        /// <summary>
        /// Used to refresh the <see cref="NotifyChangesOverride"/> setting in case it cannot be known in its overridable
        /// initial state at construction time.
        /// </summary>
        protected void RefreshNotifyChanges()
        {
            _notifyChanges = NotifyChangesOverride;
        }
        #endregion // RefreshNotifyChanges

        #region SetItemNode
        /// <summary>
        /// Called when <see cref="TrackNodesOnItemsOverride"/> is true to let an item cache its node
        /// on itself to optimize certain operations such as determining indexes of items in the <see cref="TreeList{TNode, TItem}"/>.
        /// </summary>
        /// <param name="item">Item that was placed in a node</param>
        /// <param name="node">Node that now contains the item.</param>
        protected virtual void SetItemNode( TItem item, TNode node ) { }
        #endregion // SetItemNode

        #endregion // Protected

        #region Internal

        #region GetEnumeratorStartingAt
        internal IEnumerator<TItem> GetEnumeratorStartingAt( int index )
        {
            TNode n = this.GetItem( index );

            Enumerator res = new Enumerator( this );
            res.Reset( n );

            return res;
        }
        #endregion // GetEnumeratorStartingAt

        #region GetEnumeratorStartingAt
        internal IEnumerator<TItem> GetEnumeratorStartingAt( TItem item )
        {
            int index = this.IndexOf( item );

            return this.GetEnumeratorStartingAt( index );
        }
        #endregion // GetEnumeratorStartingAt

        #region GetItems
        internal IEnumerable<TItem> GetItems( TNode startAtNode )
        {
            return new Enumerable( this, startAtNode );
        }
        #endregion // GetItems

        #region GetItems
        internal IEnumerable<TItem> GetItems( int startAtIndex )
        {
            TNode n = this.GetItem( startAtIndex );

            return this.GetItems( n );
        }
        #endregion // GetItems

        #region GetItems
        internal IEnumerable<TItem> GetItems( TItem startAtItem )
        {
            int index = this.IndexOf( startAtItem );

            return this.GetItems( index );
        }
        #endregion // GetItems

        #region InvalidateAggregateInfoOnAllNodes

        /// <summary>
        /// Reinitializes the aggregated information of the specified node, which must be in the tree, and of all its ancestors.
        /// This method is to be used only in exceptional circumstances in order to cover cases that this class otherwise cannot
        /// because the responsible code can cause an aggregated information-invalidating algorithm that the class cannot detect.
        /// </summary>
        /// <param name="node"></param>
        internal void InvalidateAggregateInfo( TNode node )
        {
            this.RaiseNodesRequireParentsHelper();

            do
            {
                node.InitializeAggregateInfo();
                node = node.Parent;
            } while ( node != null );
        }

        /// <summary>
        /// This method is to be used only in exceptional circumstances in order to cover cases that this class otherwise cannot
        /// because the responsible code can cause an aggregated information-invalidating algorithm that the class cannot detect.
        /// </summary>
        internal void InvalidateAggregateInfoOnAllNodes()
        {
            this.ReinitializeAggregateInfoOnAllNodes_Helper( this._root );
        }

        private void ReinitializeAggregateInfoOnAllNodes_Helper( TNode n )
        {
            if ( n._left != null )
                this.ReinitializeAggregateInfoOnAllNodes_Helper( n._left );

            if ( n._right != null )
                this.ReinitializeAggregateInfoOnAllNodes_Helper( n._right );

            n.InitializeAggregateInfo();
        }

        #endregion // InvalidateAggregateInfoOnAllNodes

        #endregion // Internal

        #endregion // Methods

        #region IList<TItem> Members

        #region Add
        public void Add( TItem item )
        {
            this.InsertHelper( this.Count, item );
        }
        #endregion // Add

        #region Clear

        /// <summary>
        /// Clears all elements from the list. If _notifyChanges is true, then tracking will force the collection to copy items for tracking purposes which may be expensive.
        /// </summary>
        public virtual void Clear()
        {
            TItem[] buffer = this._notifyChanges && this.Count > 0 ? this.ToArray() : null;

            this._root._left = null;
            this._root._right = null;
            this.SetNodeItemHelper( this._root, null );

            this.BumpVersion();


            if ( this._notifyChanges )
            {
                if ( buffer != null )
                {
                    for ( int i = 0; i < buffer.Length; ++i )
                    {
                        this.OnItemRemoved( buffer[i] );
                    }
                }

                this.NotifyCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
            }
        }
        #endregion // Clear

        #region Contains
        public bool Contains( TItem item )
        {
            return this.IndexOf( item ) >= 0;
        }
        #endregion // Contains

        #region CopyTo
        public void CopyTo( TItem[] array, int arrayIndex )
        {
            foreach ( TItem thisItem in this )
                array[arrayIndex++] = thisItem;
        }
        #endregion // CopyTo

        #region GetEnumerator
        public IEnumerator<TItem> GetEnumerator()
        {
            return new Enumerator( this );
        }
        #endregion // GetEnumerator

        #region IndexOf

        /// <summary>
        /// Gets the current index of the item in the list, or -1 if the item is not in the list.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int IndexOf( TItem item )
        {
            if ( this._trackNodesOnItems && this._nodeHasParent && item != null )
            {
                TNode n = this.GetItemNode( item );

                return n != null && n._item == item ? this.IndexOfHelper_UsingParent( n ) : -1;
            }

            return this.IndexOfHelper( this._root, item );
        }

        #endregion // IndexOf

        #region Insert
        public void Insert( int index, TItem item )
        {
            this.ValidateIndex( index, true );

            this.InsertHelper( index, item );
        }
        #endregion // Insert

        #region InsertRange
        public void InsertRange( int index, IEnumerable<TItem> items )
        {
            this.ValidateIndex( index, true );
            int startAtIndex = index;

            TItem singleNewItem = null;
            IList newItemsForNCC = null;

            foreach ( var item in items )
            {
                this.InsertHelper( index++, item, true );

                if ( singleNewItem == null )
                    singleNewItem = item;
                else
                {
                    if ( newItemsForNCC == null )
                    {
                        newItemsForNCC = new List<TItem>();
                        newItemsForNCC.Add( singleNewItem );
                    }

                    newItemsForNCC.Add( item );
                }
            }

            if ( this._notifyChanges )
            {
                if ( newItemsForNCC != null )
                    this.NotifyCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Add, newItemsForNCC, startAtIndex ) );
                else if ( singleNewItem != null )
                    this.NotifyCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Add, singleNewItem, startAtIndex ) );
            }
        }

        #endregion // InsertRange

        #region Remove
        public bool Remove( TItem item )
        {
            int index = this.IndexOf( item );

            if ( index >= 0 )
            {
                this.RemoveAt( index );
                return true;
            }

            return false;
        }
        #endregion // Remove

        #region RemoveAt
        public void RemoveAt( int index )
        {
            this.RemoveAt_Impl( index, false );
        }

        private void RemoveAt_Impl( int index, bool calledFromRemoveRange )
        {
            if ( !calledFromRemoveRange )
                this.ValidateIndex( index );

            TNode removedNode = this.RemoveHelper( null, this._root, index );

            this.BumpVersion();

            if ( this._notifyChanges )
            {
                this.OnItemRemoved( removedNode._item );

                if ( !calledFromRemoveRange )
                    this.NotifyCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Remove, removedNode._item, index ) );
            }
        }
        #endregion // RemoveAt

        #region RemoveRange
        public void RemoveRange( int index, int count )
        {
            this.ValidateIndex( index );

            if ( count > 0 )
            {
                List<TItem> itemsForNCC = this._notifyChanges ? new List<TItem>( count ) : null;

                this.ValidateIndex( index + count - 1 );

                for ( int i = 0; i < count; ++i )
                {
                    if ( this._notifyChanges )
                        itemsForNCC.Add( this[index] );

                    this.RemoveAt_Impl( index, true );
                }

                if ( this._notifyChanges )
                    this.NotifyCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Remove, itemsForNCC, index ) );
            }
            else
                CoreUtilities.ValidateIsNotNegative( count, "count" );
        }
        #endregion // RemoveRange

        #endregion

        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
        #endregion
    }

    #region Node

    internal partial class TreeList<TNode, TItem> : IList<TItem> where TNode : TreeList<TNode, TItem>.Node, new() where TItem : class
    {
        internal class Node
        {
            #region TotalCount
            internal int TotalCount { get { return this._totalCount; } }
            #endregion // TotalCount

            #region LeftCount
            internal int LeftCount { get { return this._left != null ? this._left._totalCount : 0 ; } }
            #endregion // LeftCount

            #region RightCount
            internal int RightCount { get { return this._right != null ? this._right._totalCount : 0; } }
            #endregion // RightCount

            #region InitializeAggregateInfo
            internal virtual void InitializeAggregateInfo()
            {
                this._totalCount = this.LeftCount + this.RightCount;

                if ( this._item != null )
                    ++this._totalCount;
            }
            #endregion // InitializeAggregateInfo

            #region Aggregate_Insert
            internal virtual void Aggregate_Insert( TNode n )
            {
                ++this._totalCount;
            }
            #endregion // Aggregate_Insert

            #region Aggregate_Remove
            internal virtual void Aggregate_Remove( TNode n )
            {
                --this._totalCount;
            }
            #endregion // Aggregate_Remove

            #region MarkDirty
            internal void MarkDirty() { this._isDirty = true; }
            #endregion // MarkDirty

            #region SetItem
            internal void SetItem( TItem item )
            {
                this._item = item;
                this.MarkDirty();
                this.InitializeAggregateInfo();
            }
            #endregion // SetItem

            internal int _totalCount;
            internal TItem _item;
            internal TNode _left;
            internal TNode _right;
            internal bool _isDirty;

            #region Parent

            internal virtual TNode Parent { get { return null; } set { } }

            #endregion // Parent
        }
    }
    #endregion //Node
}
