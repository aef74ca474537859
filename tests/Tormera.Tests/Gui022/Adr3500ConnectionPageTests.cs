/*
 * The ADR 3500's part of its connection page (022): the controller the device asks for as its
 * "ConnectionSettings" controller, as the start-up registers it, shows the device's communication
 * id and commits the one the user enters.
 */
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Gui022
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class Adr3500ConnectionPageTests
    {
        public Adr3500ConnectionPageTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
        }

        [Fact]
        public void TheConnectionPageShowsTheDevicesCommunicationIdAndCommitsTheOneEntered()
        {
            var device = (Adr3500Device)ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(Adr3500Device));
            device.DeviceSettings.ComId = 12;

            var controller = device.GetGuiController("ConnectionSettings");
            controller.Device = device;
            controller.Revert();
            var settings = Assert.IsType<AdrChannelSettingViewModel>(controller.ViewModel);
            Assert.Equal(12, settings.CommunicationsId);
            Assert.False(controller.HasChanges.Value);

            settings.CommunicationsId = 34;
            Assert.True(controller.HasChanges.Value);
            controller.Commit();
            Assert.Equal(34, device.DeviceSettings.ComId);
            Assert.False(controller.HasChanges.Value);
        }
    }
}
