/*
 * The file filter a FileEditor offers for a property, looked up by key among the resources named
 * after an owner type, as LocalizedCategoryAttribute looks up its category: first "<owner>Text",
 * then "<owner>". The key itself is the filter when neither holds it.
 */
using System;
using System.Globalization;
using System.Resources;

namespace Tormera.Common.Gui
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class FileEditorOptionsAttribute : System.Attribute
    {
        private readonly Type _resourceOwner;
        private readonly string _filterKey;

        public FileEditorOptionsAttribute(Type resourceOwner, string filterKey)
        {
            _resourceOwner = resourceOwner;
            _filterKey = filterKey;
        }

        public string Filter
        {
            get
            {
                foreach (var baseName in new[] { _resourceOwner.FullName + "Text", _resourceOwner.FullName })
                {
                    try
                    {
                        var text = new ResourceManager(baseName, _resourceOwner.Assembly).GetString(_filterKey, CultureInfo.CurrentUICulture);
                        if (text != null) return text;
                    }
                    catch (MissingManifestResourceException)
                    {
                    }
                }

                return _filterKey;
            }
        }
    }
}
