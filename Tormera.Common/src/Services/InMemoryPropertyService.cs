using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.Data;

namespace Tormera.Common.Services
{
    /// <summary>
    /// Settings kept in memory only (design-time views, tools that need no settings database).
    /// </summary>
    public class InMemoryPropertyService : IPropertyService, IContext
    {
        private readonly Dictionary<string, IProperty> _properties = new Dictionary<string, IProperty>(StringComparer.Ordinal);

        /// <summary>
        /// Gives the settings the defaults of the initializer.
        /// </summary>
        public InMemoryPropertyService InitializedWith(IPropertyInitializer initializer)
        {
            initializer.InitializePropertiesIn(this);
            return this;
        }

        public T GetValue<T>(string key)
        {
            return _properties.TryGetValue(key, out var property) ? PropertyService.ConvertFromString<T>(property.ValueAsString) : default(T);
        }

        public void SetValue<T>(string key, T value)
        {
            Store(key, value, true);
        }

        /// <summary>
        /// As a context (e.g. of a grid's column settings): the setting's text, null when it is not set.
        /// </summary>
        public object GetValue(string parameterName)
        {
            return _properties.TryGetValue(parameterName, out var property) ? property.ValueAsString : null;
        }

        public void SetValue(string parameterName, object theValue)
        {
            Store(parameterName, theValue, true);
        }

        public void SetDefaultValue<T>(string key, T value)
        {
            Store(key, value, false);
        }

        public IEnumerator<IProperty> GetEnumerator()
        {
            return _properties.Values.OrderBy(p => p.Key).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Store<T>(string key, T value, bool replaceExisting)
        {
            if (_properties.TryGetValue(key, out var property))
            {
                if (replaceExisting)
                {
                    property.ValueAsString = PropertyService.ConvertToString(value);
                }
            }
            else
            {
                _properties[key] = new StringProperty(key, PropertyService.ConvertToString(value));
            }
        }
    }
}
