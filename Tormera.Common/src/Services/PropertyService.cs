/*
 * Keeps the application's settings as database rows through NHibernate, opening a new session for
 * each call so that no state is held between calls. Reads look a row up by key and convert its
 * invariant text to the type asked for. Writes go through Store, which either creates a row or,
 * when replacing is allowed, rewrites the existing row's text. ConvertToString and
 * ConvertFromString are the shared text conversion, which InMemoryPropertyService also uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Tormera.Common.Data;

namespace Tormera.Common.Services
{
    /// <summary>
    /// The settings kept in the settings database, one row each: integers as
    /// <see cref="IntegerProperty"/>, everything else (text, flags, enumerations by name) as
    /// <see cref="StringProperty"/>. Each call reads or writes the database, so that the programs
    /// sharing it see each other's changes.
    /// </summary>
    public class PropertyService : IPropertyService
    {
        private readonly ISessionFactory _sessionFactory;

        public PropertyService(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }

        public T GetValue<T>(string key)
        {
            using (var session = _sessionFactory.OpenSession())
            {
                var property = Find(session, key);
                // A missing row gives default(T), e.g. 0 for int and null for string.
                return property == null ? default(T) : ConvertFromString<T>(property.ValueAsString);
            }
        }

        public void SetValue<T>(string key, T value)
        {
            Store(key, value, true);
        }

        public void SetDefaultValue<T>(string key, T value)
        {
            Store(key, value, false);
        }

        public object GetValue(string parameterName)
        {
            // As a context, a setting reads as its stored text, or null when it is missing.
            return GetValue<string>(parameterName);
        }

        public void SetValue(string parameterName, object theValue)
        {
            Store(parameterName, theValue, true);
        }

        public IEnumerator<IProperty> GetEnumerator()
        {
            using (var session = _sessionFactory.OpenSession())
            {
                // ToList runs the query while the session is still open, so the caller can walk
                // the list after the session is disposed.
                return session.Query<IProperty>().OrderBy(p => p.Key).ToList().GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Store<T>(string key, T value, bool replaceExisting)
        {
            using (var session = _sessionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                var property = Find(session, key);
                if (property == null)
                {
                    // The row type is chosen only when the row is created. SetValue("A", 5) saves
                    // an IntegerProperty and SetValue("A", "5") saves a StringProperty. Later
                    // updates keep that row type and write only ValueAsString.
                    property = (value is int || value is short || value is byte)
                        ? new IntegerProperty(key, Convert.ToInt32(value, CultureInfo.InvariantCulture))
                        : new StringProperty(key, ConvertToString(value));
                    session.Save(property);
                }
                else if (replaceExisting)
                {
                    property.ValueAsString = ConvertToString(value);
                    session.Update(property);
                }

                // When the row exists and replaceExisting is false, nothing is changed before the
                // commit, so SetDefaultValue leaves a stored value as it is.
                transaction.Commit();
            }
        }

        private static IProperty Find(ISession session, string key)
        {
            // SingleOrDefault throws when two rows share a key.
            return session.Query<IProperty>().SingleOrDefault(p => p.Key == key);
        }

        internal static string ConvertToString(object value)
        {
            // Invariant culture stores 1.5 as "1.5" on any machine, and null stays null.
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static T ConvertFromString<T>(string text)
        {
            // A nullable type converts to its underlying type, so int? read from "3" gives 3.
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (text == null)
            {
                return default(T);
            }

            if (type == typeof(string))
            {
                return (T)(object)text;
            }

            if (type.IsEnum)
            {
                // Enumerations parse by name without regard to case, so "red" gives Red.
                return (T)Enum.Parse(type, text, true);
            }

            // Any other type goes through Convert.ChangeType, which throws on text that does not
            // parse.
            return (T)Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
