using System.Collections.Generic;
using System.Linq;
using Tormera.Viper.DataExplorer.Models;
using System;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    /// <summary>
    /// Wraps a dictionary like object which contains a variating selection state for a date. This collection automatically generates a <see cref="CalendarSelectedDay"/> for a missing
    /// key (date) the first time this key is requested through the indexer.
    /// </summary>
    internal class StudyDateSelectionDictionary : IDictionary<DateTime, CalendarSelectedDay>
    {
        /// <summary>
        /// Main storage for dates with specific states.
        /// </summary>
        private readonly Dictionary<DateTime, CalendarSelectedDay> _innerDictionary = new Dictionary<DateTime, CalendarSelectedDay>();

        /// <summary>
        /// Fires when a day object's selectiontype value is changed
        /// </summary>
        public event EventHandler<CalendarSelectedDay> SelectedDayChanged;
        /// <summary>
        /// gets the enumerator
        /// </summary>
        /// <returns>enumetator to enumerate over</returns>
        public IEnumerator<KeyValuePair<DateTime, CalendarSelectedDay>> GetEnumerator()
        {
            return _innerDictionary.GetEnumerator();
        }

        /// <summary>
        /// gets the enumerator
        /// </summary>
        /// <returns>enumetator to enumerate over</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _innerDictionary.GetEnumerator();
        }

        /// <summary>
        /// Adds a day to the dictionary.
        /// </summary>
        /// <param name="item">item to add</param>
        public void Add(KeyValuePair<DateTime, CalendarSelectedDay> item)
        {
            _innerDictionary.Add(item.Key, item.Value);
        }

        /// <summary>
        /// Clears the collection.
        /// </summary>
        public void Clear()
        {
            _innerDictionary.Clear();
        }

        /// <summary>
        /// Checks if an item is in the dictionary.
        /// </summary>
        /// <param name="item">Item to check</param>
        /// <returns>True if item is found. False if not.</returns>
        public bool Contains(KeyValuePair<DateTime, CalendarSelectedDay> item)
        {
            return _innerDictionary.Contains(item);
        }

        /// <summary>
        /// Copies the dictionary to an array.
        /// <param name="array">Destination array</param>
        /// <param name="arrayIndex">Index of array to start inserting at</param>
        /// </summary>
        public void CopyTo(KeyValuePair<DateTime, CalendarSelectedDay>[] array, int arrayIndex)
        {
            ((IDictionary<DateTime, CalendarSelectedDay>)_innerDictionary).CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Removes a dictionary item from the dictionary.
        /// </summary>
        /// <param name="item">Item to remove</param>
        /// <returns>True if removed, false if not removed.</returns>
        public bool Remove(KeyValuePair<DateTime, CalendarSelectedDay> item)
        {
            return _innerDictionary.Remove(item.Key);
        }

        /// <summary>
        /// The number of items in the collection.
        /// </summary>
        public int Count { get { return _innerDictionary.Count; } }

        /// <summary>
        /// Gets whether the inner collection is readonly.
        /// </summary>
        public bool IsReadOnly { get { return ((IDictionary<DateTime, CalendarSelectedDay>)_innerDictionary).IsReadOnly; } }

        /// <summary>
        /// Gets whether a key is in the collection.
        /// </summary>
        /// <param name="key">DateTime to search for</param>
        /// <returns>True if value is found. False if not.</returns>
        public bool ContainsKey(DateTime key)
        {
            return _innerDictionary.ContainsKey(key);
        }

        /// <summary>
        /// Adds a DateTime and CalendarSelectedDay to the collection
        /// </summary>
        /// <param name="key">KeyValuePair to add</param>
        /// <param name="value">Value to set it to</param>
        public void Add(DateTime key, CalendarSelectedDay value)
        {
            _innerDictionary.Add(key, value);
        }

        /// <summary>
        /// Removes a key from the collection.
        /// </summary>
        /// <param name="key">Key to remove</param>
        public bool Remove(DateTime key)
        {
            return _innerDictionary.Remove(key);
        }

        /// <summary>
        /// Tries to get the day stored for a key without creating one.
        /// </summary>
        /// <param name="key">Key to try to find in the collection</param>
        /// <param name="value">The <see cref="CalendarSelectedDay"/> if found, otherwise null</param>
        /// <returns>True if the key is found. False if not.</returns>
        public bool TryGetValue(DateTime key, out CalendarSelectedDay value)
        {
            return _innerDictionary.TryGetValue(key, out value);
        }

        /// <summary>
        /// Access to specific days and their selection state.
        /// </summary>
        /// <param name="key">The target date if it exists.</param>
        /// <returns>A day if the key exists or otherwise creates and stores a new one.</returns>
        public CalendarSelectedDay this[DateTime key]
        {
            get 
            {
                CalendarSelectedDay d;
                if (_innerDictionary.TryGetValue(key, out d))
                    return d;
                else
                {
                    var k = new CalendarSelectedDay(key);
                    k.PropertyChanged += PropagateDaySelectionChanges;
                    _innerDictionary[key] = k;
                    return k;
                }

            }
            set
            {
                _innerDictionary[key] = value;
            }
        }

        private void PropagateDaySelectionChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var csd = sender as CalendarSelectedDay;
            if (csd != null)
            {
               if(e.PropertyName == "SelectionType")
                   SelectedDayChanged?.Invoke(this, csd); 
            }
        }

        /// <summary>
        /// Gets the keys in the collection.
        /// </summary>
        public System.Collections.Generic.ICollection<DateTime> Keys
        {
            get { return _innerDictionary.Keys; }
        }

        /// <summary>
        /// Gets the values in the collection.
        /// </summary>
        public System.Collections.Generic.ICollection<CalendarSelectedDay> Values
        {
            get { return _innerDictionary.Values; }
        }
    }
}
