/*
 * Enumerates a TreeList's items in index order by walking the tree in order without recursion. The
 * Enumerator keeps a stack of ancestors whose left subtree holds the current node, and those
 * ancestors come next once that subtree is done. It snapshots the tree's version when it starts
 * and throws if the tree changes between MoveNext calls. Enumerable wraps a tree and an optional
 * start node so a foreach can begin partway through the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    internal partial class TreeList<TNode, TItem> : IList<TItem> where TNode : TreeList<TNode, TItem>.Node, new() where TItem : class
    {
        private class Enumerable : IEnumerable<TItem>
        {
            private TreeList<TNode, TItem> _tree;
            private TNode _startAtNode;

            internal Enumerable( TreeList<TNode, TItem> tree, TNode startAtNode = null )
            {
                this._tree = tree;
                this._startAtNode = startAtNode;
            }

            public IEnumerator<TItem> GetEnumerator()
            {
                Enumerator res = new Enumerator( this._tree );

                // Positions the enumerator just before the start node, so its first MoveNext
                // returns that node.
                if ( this._startAtNode != null )
                    res.Reset( this._startAtNode );

                return res;
            }

            IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
        }

        protected class Enumerator : IEnumerator<TItem>
        {
            public Enumerator( TreeList<TNode, TItem> tree, TNode root = null )
            {
                this._tree = tree;
                // A null root means the whole tree; any other node limits traversal to that node's
                // subtree.
                this._root = root ?? tree._root;
                this._ancestors = new Stack<TNode>();
            }

            public TItem Current { get { return this._current._item; } }
            public void Dispose() { this.Reset(); }
            object IEnumerator.Current { get { return this.Current; } }

            /// <summary>
            /// Descends to the leftmost node under n, pushing each node passed over, since each of
            /// those is visited right after its left subtree.
            /// </summary>
            private TNode PushLeftNodesHelper( TNode n )
            {
                while ( n._left != null )
                {
                    this._ancestors.Push( n );

                    n = n._left;
                }

                return n;
            }

            public bool MoveNext()
            {
                if ( this._current == null )
                {
                    // A zero count here means the list is empty and the root is only the
                    // placeholder node.
                    if ( this._root._totalCount == 0 )
                        return false;

                    this._current = this.PushLeftNodesHelper( this._root );
                    this._version = this._tree._version;
                }
                else
                {
                    // The version was captured by the first MoveNext or by Reset(TNode), and the
                    // tree's modifying calls bump it.
                    if ( this._version != this._tree._version )
                        throw new InvalidOperationException( "Source collection was modified while traversing enumerator." );

                    TNode previousNodeInOrder = this._current;

                    // With a right child, the next item is the leftmost node of the right subtree.
                    if ( previousNodeInOrder._right != null )
                        this._current = this.PushLeftNodesHelper( previousNodeInOrder._right );
                    else
                    {
                        // Otherwise the next item is the nearest pushed ancestor. Example: root 2
                        // with children 1 and 3; the first call pushes 2 and returns 1, the next
                        // pops 2, the next goes to 3, and the last finds the stack empty and ends.
                        if ( this._ancestors.Count > 0 )
                        {
                            TNode n = this._ancestors.Pop();

                            for ( ; n != null && previousNodeInOrder == n._right; )
                            {
                                previousNodeInOrder = n;

                                n = this._ancestors.Count > 0 ? this._ancestors.Pop() : null;
                            }

                            this._current = n;
                        }
                        else
                            this._current = null;
                    }
                }


                return this._current != null;
            }

            public void Reset()
            {
                this._current = null;
                this._ancestors.Clear();
            }

            /// <summary>
            /// Makes n's predecessor current and pushes that node's ancestors as an in-order walk
            /// would have, so the next MoveNext returns n. When n is the first item there is no
            /// predecessor, and MoveNext starts from the leftmost node.
            /// </summary>
            internal void Reset( TNode n )
            {
                this.Reset();

                if ( n != null )
                {
                    n = this._tree.GetPredecessor( n );

                    if ( n != null )
                    {
                        this.PushAncestorsHelper( n, false );
                        this._current = n;
                        this._version = this._tree._version;
                    }
                }
            }

            /// <summary>
            /// Recursing to the root first pushes ancestors top-down, leaving the nearest on top;
            /// an ancestor is pushed only when the path to n runs through its left child.
            /// </summary>
            private void PushAncestorsHelper( TNode n, bool includeN )
            {
                TNode parent = n.Parent;

                if ( parent != null )
                    this.PushAncestorsHelper( parent, n == parent._left);

                if ( includeN )
                    this._ancestors.Push( n );
            }

            private TreeList<TNode, TItem> _tree;
            private TNode _root;
            private Stack<TNode> _ancestors;
            private TNode _current;
            private int _version;
        }
    }
}
