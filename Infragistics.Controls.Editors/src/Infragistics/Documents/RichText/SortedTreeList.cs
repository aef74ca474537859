/*
 * Keeps a TreeList's items in the order the comparer gives to their keys, which the key getter
 * takes from each item. A key lookup therefore descends the tree like a binary search while
 * counting the item's position. Find yields that position, or the insertion point on a miss, plus
 * any matching node. Keys must be unique, because InsertSorted throws on a duplicate.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    #region TreeList Members
    internal class SortedTreeList<TKey, TItem> : TreeList<TItem> where TItem : class
    {
        #region Constructors & destructors

        #region SortedTreeList

        public SortedTreeList( IComparer<TKey> comparer, Func<TItem, TKey> keyGetter )
        {
            CoreUtilities.ValidateNotNull( comparer );
            CoreUtilities.ValidateNotNull( keyGetter );

            this._comparer = comparer;
            this._keyGetter = keyGetter;
        }
        #endregion // SortedTreeList

        #endregion // Constructors & destructors

        #region Methods

        #region Public/Internal

        #region ContainsKey
        public bool ContainsKey( TKey key )
        {
            TItem match;
            return this.TryGetValue( key, out match );
        }
        #endregion // ContainsKey

        #region InsertSorted
        /// <summary>
        /// Find returns the number of items with smaller keys, so inserting at that index keeps key
        /// order; if an equal key is already present, ArgumentException is thrown instead.
        /// </summary>
        public void InsertSorted( TItem item )
        {
            TreeList<NodeEx, TItem>.Node match;
            int index = this.Find( this._keyGetter( item ), out match );

            if ( match != null )
                throw new ArgumentException( "Item already exists in the collection." );

            this.Insert( index, item );
        }
        #endregion // InsertSorted

        #region Remove
        public bool Remove( TKey key )
        {
            TreeList<NodeEx, TItem>.Node match;
            int index = this.Find( key, out match );

            if ( match != null )
            {
                this.RemoveAt( index );

                return true;
            }

            return false;
        }
        #endregion // Remove

        #region OnKeyChanged
        /// <summary>
        /// Removes whatever entry is found under oldKey and, only when one was found, inserts item
        /// again at the place for the key it now returns.
        /// </summary>
        public void OnKeyChanged( TItem item, TKey oldKey )
        {
            if( this.Remove( oldKey ) )
                this.InsertSorted( item );
        }
        #endregion // OnKeyChanged

        #region TryGetValue
        /// <summary>
        /// A miss sets item to null, which the class constraint on TItem permits.
        /// </summary>
        public bool TryGetValue( TKey key, out TItem item )
        {
            TreeList<NodeEx, TItem>.Node match;
            this.Find( key, out match );

            if ( match != null )
            {
                item = match._item;

                return true;
            }

            item = null;

            return false;
        }
        #endregion // TryGetValue

        #endregion // Public/Internal

        #region Private/Internal

        #region Find
        /// <summary>
        /// An empty list returns 0 with no match, so FindHelper is never handed the empty
        /// placeholder root, whose item is null.
        /// </summary>
        private int Find( TKey itemKey, out TreeList<NodeEx, TItem>.Node match )
        {
            match = null;

            if ( this.Count == 0 )
                return 0;

            return this.FindHelper( this._root, itemKey, ref match );
        }
        #endregion // Find

        #region FindHelper
        /// <summary>
        /// Going right adds the left subtree size plus one for n; going left adds nothing. Example:
        /// keys 10, 20, 30 with 20 at the root; looking up 25 gives 1 + 1 at 20, then 0 at 30,
        /// which has no left child, so the index is 2 with no match.
        /// </summary>
        private int FindHelper( TreeList<NodeEx, TItem>.Node n, TKey itemKey, ref TreeList<NodeEx, TItem>.Node match )
        {
            int compare = this._comparer.Compare( itemKey, this._keyGetter( n._item ) );

            if ( compare < 0 )
                return n._left != null ? this.FindHelper( n._left, itemKey, ref match ) : 0;
            if ( compare > 0 )
                return 1 + n.LeftCount + ( n._right != null ? this.FindHelper( n._right, itemKey, ref match ) : 0 );

            match = n;

            return n.LeftCount;
        }
        #endregion // FindHelper

        #endregion // Private/Internal
        #endregion // Methods

        #region Variables

        #region State data
        private IComparer<TKey> _comparer;
        private Func<TItem, TKey> _keyGetter; 
        #endregion // State data

        #endregion // Variables
    }
    #endregion // TreeList Members
}
