/*
 * Converter parameter that shows an element one way when an enum value matches a given member and
 * the other way when it does not.
 */
using System;
using System.Windows;

namespace Tormera.Common.Converters
{
    public class EnumMatchToVisibilityConverterParameter<T> where T : struct, Enum
    {
        public EnumMatchToVisibilityConverterParameter(T match, Visibility whenMatched, Visibility otherwise)
        {
            Match = match;
            WhenMatched = whenMatched;
            Otherwise = otherwise;
        }

        public T Match { get; }

        public Visibility WhenMatched { get; }

        public Visibility Otherwise { get; }

        public Visibility VisibilityFor(T value) => value.Equals(Match) ? WhenMatched : Otherwise;
    }
}
