/*
 * A property-grid category whose text is looked up by key among the resources named after an
 * owner type, in the owner's assembly: first "<owner>Text" (e.g. TcpChannelSettingsText), then
 * "<owner>". The key itself is the text when neither holds it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Tormera.Common
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        private readonly Type _resourceOwner;

        public LocalizedCategoryAttribute(Type resourceOwner, string key) : base(key)
        {
            _resourceOwner = resourceOwner;
        }

        protected override string GetLocalizedString(string value)
        {
            if (_resourceOwner == null || string.IsNullOrEmpty(value)) return value;

            foreach (var baseName in new[] { _resourceOwner.FullName + "Text", _resourceOwner.FullName })
            {
                try
                {
                    var text = new ResourceManager(baseName, _resourceOwner.Assembly).GetString(value, CultureInfo.CurrentUICulture);
                    if (text != null) return text;
                }
                catch (MissingManifestResourceException)
                {
                }
            }

            return value;
        }
    }
}
