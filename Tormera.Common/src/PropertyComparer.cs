namespace Tormera.Common;

using System.Reflection;

/// <summary>
/// Compares the public properties of one object with those of the same name on another, e.g. a
/// settings controller's values with its view's, to tell whether there are changes.
/// </summary>
public class PropertyComparer<TFirst, TSecond>
{
    private readonly TFirst _first;
    private readonly TSecond _second;

    public PropertyComparer(TFirst first, TSecond second)
    {
        _first = first;
        _second = second;
    }

    /// <summary>
    /// Whether every readable property of the first that the second also has holds an equal value.
    /// </summary>
    public bool IsMatch()
    {
        // A property's type is read only once the second has one of the same name.
        foreach (var property in typeof(TFirst).GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            var other = typeof(TSecond).GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
            if (other?.GetMethod is { IsPublic: true } && property.CanRead && property.GetIndexParameters().Length == 0
                && !Equals(property.GetValue(_first), other.GetValue(_second)))
            {
                return false;
            }
        }

        return true;
    }
}
