/*
 * Returns the tab's site device cast to TDevice, or null when there is no site, no device or no
 * matching type.
 */
using Tormera.Communications;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public static class SiteTabViewModelExtensions
{
    public static TDevice GetDeviceAs<TDevice>(this ISiteTabViewModel tabViewModel)
        where TDevice : class, IDevice
    {
        return tabViewModel.Site?.Device as TDevice;
    }
}
