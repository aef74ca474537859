namespace Tormera.Common;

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
        foreach (var (property, other) in SameNamedProperties.Of<TFirst, TSecond>())
        {
            if (other.GetMethod is { IsPublic: true } && !Equals(property.GetValue(_first), other.GetValue(_second)))
            {
                return false;
            }
        }

        return true;
    }
}
