/*
 * Wraps a list item with a selection flag that raises change notification through SetField, and
 * also exposes the item untyped through ISelectableItem for code that does not know T.
 */
namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>An item of a list with whether the user has selected it.</summary>
    public class SelectableItem<T> : NotifyPropertyChangedBase, ISelectableItem
    {
        private bool _selected;

        public SelectableItem(T item, bool selected = false)
        {
            Item = item;
            _selected = selected;
        }

        public T Item { get; }

        object ISelectableItem.Item => Item;

        public bool Selected
        {
            get => _selected;
            set => SetField(ref _selected, value);
        }

        public override string ToString()
        {
            // Gives null when the item is null, so a list shows the item's own text.
            return Item?.ToString();
        }
    }
}
