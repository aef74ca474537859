/*
 * An observable list of SafeSetter items that applies each of them, in order, to a target object.
 * SafeSetters calls Apply when the collection is attached to an element.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics
{
    /// <summary>
    /// An alternative to the <see cref="SetterCollection"/> which can be inherited
    /// from to avoid the sealing issue when it defines itself.
    /// </summary>
    public class SafeSetterCollection : ObservableCollection<SafeSetter>
    {
        protected override void InsertItem(int index, SafeSetter item)
        {
            base.InsertItem(index, item);
            // Items that report they can be frozen are frozen when they are inserted, including
            // when added through Add.
            if (item.CanFreeze)
            {
                item.Freeze();
            }
        }

        /// <summary>
        /// Loops over the collection and applies all of the Setters to the specified object.
        /// </summary>
        /// <param name="target">Object to apply the setters to.</param>
        public void Apply(DependencyObject target)
        {
            // A null target is ignored and nothing is applied.
            if (target == null)
                return;

            foreach (SafeSetter setter in this)
            {
                setter.Apply(target);
            }
        }
    }
}
