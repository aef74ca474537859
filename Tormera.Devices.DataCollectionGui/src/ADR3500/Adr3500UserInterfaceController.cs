/*
 * Backs the keypad tab without keeping a site of its own, since Site reads and writes the
 * Adr3500UiViewModel directly, and the empty Commit and Revert leave nothing to save or undo.
 */
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR3500;

internal class Adr3500UserInterfaceController : DevicePropertyPageControllerBaseV2
{
    public Adr3500UserInterfaceController()
        :
        base(Properties.Resources.TabCaption_DeviceUserInterface,
            new Adr3500UiViewModel(),
            new SimpleCondition(false))
    {
        ExcludeFromSiteExplorer = true;
    }

    public override ISite Site
    {
        get { return DataContextAs<Adr3500UiViewModel>().Site; }
        set { DataContextAs<Adr3500UiViewModel>().Site = value; }
    }

    public override void Commit(SiteCommitContext siteCommitContext)
    {
    }

    public override void Revert()
    {
    }
}
