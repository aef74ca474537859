/*
 * JSON object node that stores its members in a dictionary plus a key list, so output follows
 * first-insertion order; Dictionary enumeration does not guarantee any order. AddItem and the
 * indexer setter add a key to the list only when it is new, so replacing a value keeps the key in
 * its original place. RemoveItem and ClearItems remove keys from both stores. ToJsonHelper writes
 * each key escaped and quoted, then a colon and a space, then the value, with a comma and newline
 * between members.
 */
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryObject : JsonDictionaryItem
    {
        List<string> _propertyKeys = new List<string>();

        Dictionary<string, JsonDictionaryItem> _items = new Dictionary<string, JsonDictionaryItem>(); 
        public JsonDictionaryObject()
        {
        }

        public void AddItem(string key, JsonDictionaryItem item)
        {
            if (!_items.ContainsKey(key))
            {
                _propertyKeys.Add(key);
            }

            // Example: AddItem a, AddItem b, then AddItem a again gives the keys [a, b], with a's
            // value replaced.
            _items[key] = item;
        }

        /// <summary>
        /// Removing a key that is not present does nothing.
        /// </summary>
        public void RemoveItem(string key)
        {
            if (_items.ContainsKey(key))
            {
                _propertyKeys.Remove(key);
            }

            _items.Remove(key);
        }

        public void ClearItems()
        {
            _propertyKeys.Clear();
            _items.Clear();
        }

        public JsonDictionaryItem this[string key] 
        { 
            get
            {
                // Throws KeyNotFoundException for a missing key, so check ContainsKey first.
                return _items[key];
            }

            set
            {
                if (!_items.ContainsKey(key))
                {
                    _propertyKeys.Add(key);
                }

                _items[key] = value;
            }

            
        }

        public bool ContainsKey(string key)
        {
            return _items.ContainsKey(key);
        }

        internal string[] GetKeys()
        {
            return _propertyKeys.ToArray();
        }

        internal protected override void ToJsonHelper(JsonWriter writer)
        {
            writer.Write("{");
            writer.NewLine();
            writer.IncreaseIndent();
            var keys = GetKeys();
            if (keys != null)
            {
                for (var i = 0; i < keys.Length; i++)
                {
                    if (i > 0)
                    {
                        writer.WriteLine(",");
                    }

                    var key = keys[i];
                    var item = _items[key];
                    // Keys are escaped by the same rules as string values, so a key containing a
                    // quote still produces valid output.
                    writer.Write("\"" + Escape(key) + "\": ");
                    if (item == null)
                    {
                        writer.Write("null");
                    }
                    else
                    {
                        item.ToJsonHelper(writer);
                    }
                }
            }
            writer.NewLine();
            writer.DecreaseIndent();
            writer.Write("}");
        }
    }
}
