namespace Tormera.Common;

using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The readable public properties of one type paired with the public property of the same name on
/// another, as PropertyCopier and PropertyComparer walk them.
/// </summary>
internal static class SameNamedProperties
{
    public static IEnumerable<(PropertyInfo First, PropertyInfo Second)> Of<TFirst, TSecond>()
    {
        // A property's type is read only once the second has one of the same name.
        foreach (var property in typeof(TFirst).GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            var other = typeof(TSecond).GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
            if (other != null && property.CanRead && property.GetIndexParameters().Length == 0)
            {
                yield return (property, other);
            }
        }
    }
}
