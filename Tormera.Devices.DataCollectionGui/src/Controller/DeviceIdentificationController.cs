/*
 * Edits a site's device identification through a view model that reads and writes the site.
 * HasChanges mirrors the view model's flag through property notifications. Commit first checks a
 * renamed device against existing sites in persistence. On a name clash it records a localized
 * problem and skips the whole write.
 */
using System;
using System.Linq;
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Globalization = System.Globalization;

namespace Tormera.Devices.DataCollectionGui.Controller
{
    public class DeviceIdentificationController : DevicePropertyPageControllerBaseV2
    {
        private readonly DeviceIdentificationViewModel _deviceIdentificationViewModel;

        public DeviceIdentificationController()
            : base(
                Resources.TabCaption_Identification, new DeviceIdentificationViewModel(), new SimpleCondition(false))
        {
            // Cached once; it is the same instance later returned by MyViewModel.
            _deviceIdentificationViewModel = DataContextAs<DeviceIdentificationViewModel>();
            _deviceIdentificationViewModel.PropertyChanged += (sender, args) =>
            {
                if (string.Equals("HasChanges", args.PropertyName, StringComparison.Ordinal))
                {
                    UpdateHasChanges();
                }
            };
        }

        internal DeviceIdentificationViewModel MyViewModel => DataContextAs<DeviceIdentificationViewModel>();

        private void UpdateHasChanges()
        {
            HasChanges.Value = _deviceIdentificationViewModel.HasChanges;
        }

        public override ISite Site
        {
            get { return _deviceIdentificationViewModel.Site; }
            set
            {
                _deviceIdentificationViewModel.Site = value;
                // Assigning a site immediately loads its values into the view model.
                _deviceIdentificationViewModel.Read();
            }
        }

        public override void Commit(SiteCommitContext siteCommitContext)
        {
            // Snapshot taken before validation so that a name conflict can cancel the write
            // without touching the view model's flag.
            var hasChanges = _deviceIdentificationViewModel.HasChanges;

            // Persistence is queried only when the edited name differs ordinally from the site's
            // current name.
            if (!string.Equals(_deviceIdentificationViewModel.Site.DeviceDetail.Name,
                _deviceIdentificationViewModel.DeviceName, StringComparison.Ordinal))
            {
                if (
                    siteCommitContext.DataPersistence.Query<Site>(
                        f => f.Where(p => p.DeviceDetail.Name == _deviceIdentificationViewModel.DeviceName)).Any())
                {
                    // Example: renaming "A" to "B" while another site already uses "B" adds one
                    // problem. Nothing is written, including the view model's other edits.
                    siteCommitContext.Problems.Add(
                        string.Format(Globalization.CultureInfo.CurrentCulture, Resources.DeviceIdentificationController_Commit_DeviceNameConflict,
                            _deviceIdentificationViewModel.DeviceName));
                    hasChanges = false;
                }
            }

            // Writes only when there were edits and no name conflict.
            if (hasChanges)
            {
                _deviceIdentificationViewModel.Write();
            }
        }

        public override void Revert()
        {
            _deviceIdentificationViewModel.Read();
        }
    }
}
