namespace Tormera.Common;

/// <summary>
/// Copies the public properties of a source that the destination can set under the same name and
/// type, e.g. the header values of one file onto another.
/// </summary>
public class PropertyCopier<TSource, TDestination>
{
    private readonly TSource _source;
    private readonly TDestination _destination;

    public PropertyCopier(TSource source, TDestination destination)
    {
        _source = source;
        _destination = destination;
    }

    public void Copy()
    {
        foreach (var (property, target) in SameNamedProperties.Of<TSource, TDestination>())
        {
            if (target.SetMethod is { IsPublic: true } && target.PropertyType.IsAssignableFrom(property.PropertyType))
            {
                target.SetValue(_destination, property.GetValue(_source));
            }
        }
    }
}
