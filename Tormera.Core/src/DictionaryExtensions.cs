using System;
using System.Collections.Generic;

namespace Tormera.Core
{
    /// <summary>
    /// Dictionary look-ups with a made default.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>The value held for the key, else the one the factory makes (stored under the key when add is true).</summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> factory, bool add = false)
        {
            if (dictionary.TryGetValue(key, out var value))
            {
                return value;
            }

            value = factory();
            if (add)
            {
                dictionary[key] = value;
            }

            return value;
        }

        /// <summary>The value held for the key, else the default given (stored under the key when add is true).</summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue, bool add)
        {
            return dictionary.GetValueOrDefault(key, () => defaultValue, add);
        }
    }
}
