// Stand-in for DevExpress (stubs/DevExpress): report parameters. A parameter's value starts as its
// ValueInfo text read as its Type, and a value set later as text is read as the Type too.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        private Type _type = typeof(string);
        private string _valueInfo;
        private object _value;
        private bool _valueSet;

        public string Name { get; set; }

        public string Description { get; set; }

        public bool Visible { get; set; } = true;

        public bool AllowNull { get; set; }

        public Type Type
        {
            get => _type;
            set
            {
                _type = value ?? typeof(string);
                if (_valueSet)
                    _value = ConvertTo(_value, _type);
            }
        }

        public string ValueInfo
        {
            get => _valueInfo;
            set
            {
                _valueInfo = value;
                _valueSet = false;
            }
        }

        public object Value
        {
            get => _valueSet ? _value : ConvertTo(_valueInfo, _type);
            set
            {
                _value = ConvertTo(value, _type);
                _valueSet = true;
            }
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value is not string text || type == typeof(string))
                return value ?? (type == typeof(string) || !type.IsValueType ? (type == typeof(string) ? string.Empty : null) : Activator.CreateInstance(type));
            try
            {
                if (type == typeof(DateTime))
                {
                    return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var invariant)
                        ? invariant
                        : DateTime.Parse(text, CultureInfo.CurrentCulture);
                }
                if (type == typeof(bool))
                    return bool.Parse(text);
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return text;
            }
        }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>The parameter of that name, or null when the report has none.</summary>
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);

        public void AddRange(Parameter[] parameters)
        {
            foreach (var parameter in parameters)
            {
                if (!Contains(parameter))
                    Add(parameter);
            }
        }
    }
}
