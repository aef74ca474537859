/*
 * Builds the polling settings page by pairing a resource caption with a view model over the given
 * property service.
 */
namespace Tormera.Devices.DataCollectionGui.Common;

using Devices.DataCollectionGui.ViewModel;
using Tormera.Common.Gui;
using Tormera.Common.Services;

internal class PollingSettingPageController : SettingPageControllerBase
{
    public PollingSettingPageController(IPropertyService properties)
        : base(Properties.Resources.PollingSettingsViewCaption, new PollingSettingViewModel(properties))
    {
    }
}
