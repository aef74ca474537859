/*
 * Backs the hardware status tab with a HardwareStatusViewModel that holds the site, so setting
 * Site on the controller reaches the view model directly. Commit and Revert are empty, so the page
 * carries no edits, and its caption is a fixed string rather than a resource like the keypad tab's
 * caption.
 */
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.ExtensionMethods;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.Gateway;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR3500;

public class DeviceHardwareStatusController : DevicePropertyPageControllerBaseV2
{
    public DeviceHardwareStatusController()
        :
        base("Hardware Status",
            new HardwareStatusViewModel(),
            new SimpleCondition(false))
    {
    }

    public override ISite Site
    {
        get { return DataContextAs<HardwareStatusViewModel>().Site; }
        set { DataContextAs<HardwareStatusViewModel>().Site = value; }
    }

    public override void Commit(SiteCommitContext siteCommitContext)
    {
    }

    public override void Revert()
    {
    }
}
