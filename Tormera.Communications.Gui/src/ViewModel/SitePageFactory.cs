/*
 * Resolves from the container a page source named after the device's runtime full type name, or
 * after NullDevice's when the site or device is missing, and returns its pages.
 */
namespace Tormera.Communications.Gui.ViewModel
{
    using System.Collections.Generic;
    using Tormera.Common;
    using Tormera.Common.Gui.ViewModel;
    using Tormera.Communications.Gui.Devices;
    using Tormera.Communications.Gui.Properties;

    class SitePageFactory : ISitePageFactory
    {
        public IEnumerable<IDevicePropertyPageController> GetPagesForSite(ISite site)
        {
            return ObjectFactory.GetNamedInstance<IDevicePropertyPageSource>(site?.Device?.GetType().FullName ?? typeof(NullDevice).FullName).GetDevicePages();
        }
    }
}
