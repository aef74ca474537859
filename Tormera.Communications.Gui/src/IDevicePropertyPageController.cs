/*
 * One page of a site's device: its caption, the view model its view shows, the site it edits,
 * whether it has changes not yet committed, and the revert and commit of those changes. Pages
 * that only work with an open connection are left out of the site explorer.
 */
using Tormera.Common.Conditions;
using Tormera.Communications.Gui.Commands;

namespace Tormera.Communications.Gui
{
    public interface IDevicePropertyPageController
    {
        string Caption { get; }

        object DataContext { get; }

        ISite Site { get; set; }

        bool ExcludeFromSiteExplorer { get; }

        ICondition HasChanges { get; }

        void Revert();

        void Commit(SiteCommitContext siteCommitContext);
    }
}
