/*
 * Lets callers name only the item type, using the plain NodeEx as the node type.
 */
namespace Infragistics.Documents.RichText
{
    internal class TreeList<TItem> : TreeList<TreeList<TItem>.NodeEx, TItem> where TItem : class
    {
        public TreeList() : base() { }

        internal class NodeEx : Node
        {
            public NodeEx() : base() { }
        }
    }
}
