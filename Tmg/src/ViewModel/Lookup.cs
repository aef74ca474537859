/*
 * A list of code/display pairs searched linearly. Both finds return the first match, or null when
 * nothing matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Tmg.ViewModel
{
    public class Lookup<T>
    {
        private IList<ILookupItem<T>> _items;

        public Lookup()
        {
            _items = new List<ILookupItem<T>>();
        }

        public IList<ILookupItem<T>> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public ILookupItem<T> FindItemByCode(T code)
        {
            // Matching calls Equals on each item's Code, so every item needs a non-null Code or
            // the search throws.
            return _items.FirstOrDefault(a => a.Code.Equals(code));
        }

        public ILookupItem<T> FindItemByDisplay(string display)
        {
            return _items.FirstOrDefault(a => a.Display == display);
        }
    }
}
