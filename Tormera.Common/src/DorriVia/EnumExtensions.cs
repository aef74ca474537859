using System;

namespace DorriVia
{
    public static class EnumExtensions
    {
        /// <summary>True when the value has at least one of the given flags set.</summary>
        public static bool ContainsAny<T>(this T value, T flags) where T : struct, Enum
        {
            return (Convert.ToInt64(value) & Convert.ToInt64(flags)) != 0;
        }

        /// <summary>True when the value has all of the given flags set.</summary>
        public static bool ContainsAll<T>(this T value, T flags) where T : struct, Enum
        {
            var mask = Convert.ToInt64(flags);
            return (Convert.ToInt64(value) & mask) == mask;
        }
    }
}
