namespace Tormera.Common.Localization
{
    /// <summary>An enum value with its localized name (see EnumLocalizer.List).</summary>
    public class LocalizedEnumItem<T>
    {
        public LocalizedEnumItem(T value, string name)
        {
            Value = value;
            Name = name;
        }

        public T Value { get; }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
