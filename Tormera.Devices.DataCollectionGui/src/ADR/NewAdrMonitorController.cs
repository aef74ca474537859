/*
 * Monitor-tab controller that creates its own VehicleMonitorViewModel and has the caller supply
 * the change condition. It keeps a typed reference to that view model, and its Site property reads
 * and writes straight through to it. Commit and Revert are empty.
 */
using log4net;
using log4net.Core;
using Tormera.Common.Conditions;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR
{
    internal class NewAdrMonitorController : DevicePropertyPageControllerBaseV2
    {
        private readonly VehicleMonitorViewModel _viewModel;
        private readonly ILog _logger = LogManager.GetLogger(typeof(NewAdrMonitorController));

        public NewAdrMonitorController(ICondition changeCondition)
            : base(Resources.MonitorTabCaption, new VehicleMonitorViewModel(), changeCondition)
        {
            ExcludeFromSiteExplorer = true;
            // Reads the view model back through DataContext, casting it once so Site needs no
            // further casts. If DataContext held another type, the field would be null.
            _viewModel = DataContext as VehicleMonitorViewModel;
        }

        public override Communications.ISite Site
        {
            get
            {
                return _viewModel.Site;
            }
            set
            {
                _viewModel.Site = value;
            }
        }

        public override void Commit(Communications.Gui.Commands.SiteCommitContext siteCommitContext)
        {
        }

        public override void Revert()
        {
        }
    }
}
