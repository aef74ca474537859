/*
 * Gives property pages a Caption read from a resource named after the page's runtime type, or
 * Resources.NoCaption when that resource is missing.
 */
using System.Globalization;
using System.Resources;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Common
{
    public class CommonPropertyPageBase : PropertyPageBase
    {
        public virtual string Caption
        {
            get
            {
                string caption;
                try
                {
                    // A subclass named FooPage looks up "FooPageCaption"; invariant culture keeps
                    // this key independent of the current locale.
                    string captionResource = string.Format(CultureInfo.InvariantCulture, "{0}Caption", GetType().Name);
                    caption = Resources.ResourceManager.GetString(captionResource) ?? Resources.NoCaption;
                }
                catch (MissingManifestResourceException)
                {
                    caption = Resources.NoCaption;
                }
                return caption;
            }
        }
    }
}
