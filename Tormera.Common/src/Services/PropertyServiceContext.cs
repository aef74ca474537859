/*
 * A named context whose values are settings of the property service, kept under the context's
 * name ("Filters.PersistFilters"), so that they last from one session to the next.
 */
namespace Tormera.Common.Services
{
    public class PropertyServiceContext : IContext
    {
        private readonly IPropertyService _properties;
        private readonly string _name;

        public PropertyServiceContext(IPropertyService properties, string name)
        {
            _properties = properties;
            _name = name;
        }

        public void SetValue(string parameterName, object theValue)
        {
            _properties.SetValue(_name + "." + parameterName, theValue?.ToString());
        }

        public object GetValue(string parameterName)
        {
            return _properties.GetValue<string>(_name + "." + parameterName);
        }

        public T GetValue<T>(string parameterName)
        {
            return (T)GetValue(parameterName);
        }
    }
}
