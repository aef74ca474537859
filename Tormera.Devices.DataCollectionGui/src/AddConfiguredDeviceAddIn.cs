/*
 * Registers an add-in that adds an entry under the existing "device" menu, which runs the
 * interactive add-configured-device command. The add-in applies to every product name and ignores
 * navigation events, so the menu registration is all it does.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Core;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui
{
    public class AddConfiguredDeviceAddIn : GuiAddInObserverBase
    {
        public AddConfiguredDeviceAddIn()
        {
            SetName(Resources.DeviceDetectionAddInName);
            SetVersionFromObject(this);
            LoadOrder = 1001;
        }

        protected override void PerformSpecificRegistration()
        {
            AddMenu(Manager);
        }

        protected override void NavigatedTo(
            object sender,
            NavigationEventArgs e)
        {
        }

        public override bool IsValidForProduct(string productName)
        {
            return true;
        }

        private void AddMenu(IGuiAddInSubject main)
        {
            // The "device" menu must already exist when registration runs, because AddChild is
            // called directly on the result.
            var deviceMenu = main.FindMenu("device");
            var addConfigured = new MenuDetails("device_addConfigured", DeviceCommands.InteractiveAddConfiguredDevice);
            deviceMenu.AddChild(addConfigured);
        }
    }
}
