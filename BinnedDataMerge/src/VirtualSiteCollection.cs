using System.Collections.ObjectModel;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// A collection of virtual sites
    /// </summary>
    public class VirtualSiteCollection : ObservableCollection<IVirtualSite>
    {
    }
}
