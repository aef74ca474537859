/*
 * A site of the site list the user may select.
 */
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class SelectableSiteEntry : SelectableItem<SiteEntryViewModel>
    {
        public SelectableSiteEntry(SiteEntryViewModel item)
            : base(item)
        { }
    }
}
