/*
 * The parameter of a binding that shows or hides an element by an enumeration's value: the member
 * to match, the visibility when the value is that member, and the visibility otherwise.
 */
using System.Collections.Generic;
using System.Windows;

namespace Tormera.Common.Converters
{
    public class EnumMatchToVisibilityConverterParameter<T>
        where T : struct
    {
        public EnumMatchToVisibilityConverterParameter(T match, Visibility visibilityWhenMatched, Visibility visibilityOtherwise)
        {
            Match = match;
            VisibilityWhenMatched = visibilityWhenMatched;
            VisibilityOtherwise = visibilityOtherwise;
        }

        public T Match { get; }

        public Visibility VisibilityWhenMatched { get; }

        public Visibility VisibilityOtherwise { get; }

        public Visibility VisibilityFor(T value)
        {
            return EqualityComparer<T>.Default.Equals(value, Match) ? VisibilityWhenMatched : VisibilityOtherwise;
        }
    }
}
