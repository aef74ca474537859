/*
 * Shows a site's remote files tab and only passes the site through to its view model. It is hidden
 * from the site explorer and has nothing to commit or revert, so its HasChanges condition stays
 * false.
 */
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Controller;

internal class FilesTabController : DevicePropertyPageControllerBaseV2
{
    public FilesTabController(RemoteFileTabViewModel viewModel) :
        base(Resources.TabCaption_Files, viewModel, new SimpleCondition(false))
    {
        ExcludeFromSiteExplorer = true;
    }

    public override ISite Site
    {
        get => DataContextAs<RemoteFileTabViewModel>().Site;
        set => DataContextAs<RemoteFileTabViewModel>().Site = value;
    }

    /// <summary>
    /// Left empty: nothing is ever marked as changed here, so there is nothing to persist.
    /// </summary>
    public override void Commit(SiteCommitContext siteCommitContext)
    {
    }

    public override void Revert()
    {
    }
}
