using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Tormera.Common
{
    /// <summary>
    /// A property-grid category looked up by resource name in the text resources of a type: the
    /// resources named after the type with "Text" appended (BaseFileHeader reads BaseFileHeaderText).
    /// A name with no entry there is shown as it is.
    /// </summary>
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        private readonly Type _resourceOwner;

        public LocalizedCategoryAttribute(Type resourceOwner, string resourceName)
            : base(resourceName)
        {
            _resourceOwner = resourceOwner;
        }

        protected override string GetLocalizedString(string value)
        {
            try
            {
                var manager = new ResourceManager(_resourceOwner.FullName + "Text", _resourceOwner.Assembly);
                return manager.GetString(value, CultureInfo.CurrentCulture) ?? value;
            }
            catch (MissingManifestResourceException)
            {
                return value;
            }
        }
    }
}
