using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;

namespace Tormera.Common.Localization
{
    /// <summary>
    /// Names enum values from a resource manager: the resource "Type_Name" (or "Name" when the
    /// type name is not used as a prefix), else the value's own name. A combination of flags is
    /// named flag by flag, joined by ", ".
    /// </summary>
    public class EnumLocalizer<T> where T : struct, Enum
    {
        private readonly ResourceManager _resources;
        private readonly bool _prefixWithTypeName;

        public EnumLocalizer(ResourceManager resources, bool masking)
        {
            _resources = resources;
            _prefixWithTypeName = masking;
        }

        public string GetLocalName(T value)
        {
            var names = Enum.GetNames(typeof(T)).Where(n => Equals(Enum.Parse<T>(n), value)).ToArray();
            var text = names.Select(Lookup).FirstOrDefault(t => t != null);
            if (text != null)
            {
                return text;
            }

            if (typeof(T).IsDefined(typeof(FlagsAttribute), false) && names.Length == 0)
            {
                var bits = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                var parts = Enum.GetValues<T>()
                    .Where(f => Convert.ToInt64(f, CultureInfo.InvariantCulture) != 0 && (bits & Convert.ToInt64(f, CultureInfo.InvariantCulture)) == Convert.ToInt64(f, CultureInfo.InvariantCulture))
                    .Distinct()
                    .Select(GetLocalName);
                return string.Join(", ", parts);
            }

            return names.FirstOrDefault() ?? value.ToString();
        }

        /// <summary>Every value of the enum with its local name.</summary>
        public List<LocalizedEnumItem<T>> List => Enum.GetValues<T>().Select(v => new LocalizedEnumItem<T>(v, GetLocalName(v))).ToList();

        private string Lookup(string name)
        {
            var key = _prefixWithTypeName ? typeof(T).Name + "_" + name : name;
            return _resources?.GetString(key, CultureInfo.CurrentCulture);
        }
    }
}
