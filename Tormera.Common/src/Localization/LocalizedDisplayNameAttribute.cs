using System.ComponentModel;
using System.Globalization;
using Tormera.Common.Properties;

namespace Tormera.Common.Localization
{
    /// <summary>
    /// A display name looked up by resource name in the common resources; a name with no entry
    /// there is shown as it is.
    /// </summary>
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly string _resourceName;

        public LocalizedDisplayNameAttribute(string resourceName)
        {
            _resourceName = resourceName;
        }

        public override string DisplayName
            => Resources.ResourceManager.GetString(_resourceName, CultureInfo.CurrentCulture) ?? _resourceName;
    }
}
