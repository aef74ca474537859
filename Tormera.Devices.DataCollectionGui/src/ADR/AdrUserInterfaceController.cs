/*
 * Property-page controller for the ADR user interface view, with a change condition that is always
 * false. Its site is stored on the AdrUiViewModel it wraps, and both Commit and Revert are empty,
 * so neither touches the device or the view model.
 */
using System.Windows.Forms;
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR
{
    internal class AdrUserInterfaceController : DevicePropertyPageControllerBaseV2
    {
        public AdrUserInterfaceController(AdrUiViewModel viewModel)
            : base(Resources.AdrUserInterfaceViewCaption, viewModel, new SimpleCondition(false))
        {
            ExcludeFromSiteExplorer = true;
        }

        public override ISite Site
        {
            // DataContextAs casts the data context given to the base constructor back to the view
            // model, so get and set both act on that one instance.
            get { return DataContextAs<AdrUiViewModel>().Site; }
            set { DataContextAs<AdrUiViewModel>().Site = value; }
        }

        public override void Commit(SiteCommitContext siteCommitContext)
        {
        }

        public override void Revert()
        {
        }
    }
}
