/*
 * A "Miscellaneous" property page for an ADR6000 that edits the device's CollectFilesSince value.
 * Setting Site caches the site's device as an Adr6000Device and immediately reloads the view model
 * from it. View-model changes set HasChanges by comparing with the device, and Commit writes the
 * value back. Site must point to an ADR6000 before Revert, Commit or a view-model change runs,
 * because all of them dereference the cached device.
 */
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System.ComponentModel;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ADR6000
{
    internal class Adr6000MiscellaneousController : DevicePropertyPageControllerBaseV2
    {
        private ISite? _site;
        /// <summary>
        /// Null when no site is set, or when the site's device is not an Adr6000Device.
        /// </summary>
        private Adr6000Device? _device;
        public Adr6000MiscellaneousController()
            : base("Miscellaneous", new Adr6000MiscellaneousViewModel(), new SimpleCondition(false))
        {
            ViewModel.PropertyChanged += UpdateChangeState;
        }

        private void UpdateChangeState(object? sender, PropertyChangedEventArgs e)
        {
            // Compares with the device's current value, so the flag turns off again if the user
            // restores the original value.
            HasChanges.Value = ViewModel.CollectFilesSince != _device!.CollectFilesSince;
        }

        internal Adr6000MiscellaneousViewModel ViewModel => DataContextAs<Adr6000MiscellaneousViewModel>();

        public override ISite? Site
        {
            get => _site;
            set
            {
                _site = value;
                _device = Site?.Device as Adr6000Device;
                // Reloading on every site change keeps the page from showing the previous device's
                // value.
                Revert();
            }
        }

        public override void Revert()
        {
            // HasChanges is left as it is here; it is updated only through the view model's change
            // handler.
            ViewModel.CollectFilesSince = _device!.CollectFilesSince;
        }

        public override void Commit(SiteCommitContext siteCommitContext)
        {
            _device!.CollectFilesSince = ViewModel.CollectFilesSince;
            HasChanges.Value = false;
        }
    }
}
