using Tormera.Common.Services;

namespace Tormera.Common.Data
{
    /// <summary>
    /// A setting of the settings database kept as text (text, flags, enumerations by name).
    /// </summary>
    public class StringProperty : IProperty
    {
        protected StringProperty()
        {
        }

        public StringProperty(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public virtual int Id { get; set; }

        public virtual string Key { get; set; }

        public virtual string Value { get; set; }

        public virtual string ValueAsString
        {
            get => Value;
            set => Value = value;
        }
    }
}
