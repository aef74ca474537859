/*
 * Holds an integer setting as an NHibernate entity with virtual members; ValueAsString reads and
 * writes it as invariant-culture text.
 */
using System.Globalization;
using Tormera.Common.Services;

namespace Tormera.Common.Data
{
    /// <summary>
    /// A whole-number setting of the settings database.
    /// </summary>
    public class IntegerProperty : IProperty
    {
        protected IntegerProperty()
        {
        }

        public IntegerProperty(string key, int value)
        {
            Key = key;
            Value = value;
        }

        public virtual int Id { get; set; }

        public virtual string Key { get; set; }

        public virtual int Value { get; set; }

        public virtual string ValueAsString
        {
            get => Value.ToString(CultureInfo.InvariantCulture);
            // Null or empty text stores 0; other text must be a plain integer, or int.Parse throws
            // and Value keeps its old value.
            set => Value = string.IsNullOrEmpty(value) ? 0 : int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}
