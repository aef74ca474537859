/*
 * Gives the pages that show a site's device.
 */
using System.Collections.Generic;

namespace Tormera.Communications.Gui.ViewModel
{
    public interface ISitePageFactory
    {
        IEnumerable<IDevicePropertyPageController> GetPagesForSite(ISite site);
    }
}
