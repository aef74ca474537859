namespace Tormera.Common;

using System.Reflection;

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
        // A property's type is read only once the destination has one of the same name.
        foreach (var property in typeof(TSource).GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            var target = typeof(TDestination).GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
            if (target?.SetMethod is { IsPublic: true } && property.CanRead && property.GetIndexParameters().Length == 0
                && target.PropertyType.IsAssignableFrom(property.PropertyType))
            {
                target.SetValue(_destination, property.GetValue(_source));
            }
        }
    }
}
