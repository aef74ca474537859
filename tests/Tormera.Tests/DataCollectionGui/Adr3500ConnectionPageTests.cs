/*
 * The ADR 3500's part of its connection page (Tormera.Devices.DataCollectionGui): the controller the device asks for as its
 * "ConnectionSettings" controller, as the start-up registers it, shows the device's communication
 * id and commits the one the user enters; the page around it (DeviceConnectionController) puts
 * the device on the channel the user chooses.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Communications.Gui.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.DataCollectionGui
{
    /// <summary>
    /// Uses the shared start-up, whose registrations are what ObjectFactory resolves below; the
    /// constructor only checks that the fixture arrived.
    /// </summary>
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
            // The device is made by its type name through AvailableDeviceTypes and cast to reach
            // its DeviceSettings.
            var device = (Adr3500Device)ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(Adr3500Device));
            device.DeviceSettings.ComId = 12;

            var controller = device.GetGuiController("ConnectionSettings");
            controller.Device = device;
            // Revert runs after Device is set and fills the view model from the device. The id 12
            // shows as CommunicationsId, and nothing counts as changed yet.
            controller.Revert();
            var settings = Assert.IsType<AdrChannelSettingViewModel>(controller.ViewModel);
            Assert.Equal(12, settings.CommunicationsId);
            Assert.False(controller.HasChanges.Value);

            settings.CommunicationsId = 34;
            // Editing the id in the view model is enough to raise HasChanges.
            Assert.True(controller.HasChanges.Value);
            controller.Commit();
            // Commit writes 34 back to the device's ComId and clears HasChanges.
            Assert.Equal(34, device.DeviceSettings.ComId);
            Assert.False(controller.HasChanges.Value);
        }

        [Fact]
        public void ChoosingAnotherChannelPutsTheDeviceOnItOnApply()
        {
            // The channel store comes from the container; both channels share a port and differ by
            // host and name.
            var channels = ObjectFactory.GetInstance<ICommChannelData>();
            var first = new TcpChannel(new TcpChannelSettings { Host = "counter-c", Port = 4100 }) { Name = "Counter C" };
            var second = new TcpChannel(new TcpChannelSettings { Host = "counter-d", Port = 4100 }) { Name = "Counter D" };
            channels.Add(first);
            channels.Add(second);
            var device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(Adr3500Device));
            // The device refers to its channel both by name (ChannelId) and by Id (ChannelIdV2);
            // the site's DeviceDetail repeats both so the page opens on the first channel.
            device.ChannelId = first.Name;
            device.ChannelIdV2 = first.Id;
            device.ConnectionParameters = "Host:counter-c;Port:4100";
            var site = new Site
            {
                DeviceDetail = new DeviceDetail { ChannelId = first.Name, ChannelIdV2 = first.Id, ConnectionParameters = device.ConnectionParameters },
                Device = device,
            };
            // The controller is built directly with a false condition and a fresh runner.
            // Assigning Site makes it load, which the selected first channel confirms.
            var controller = new DeviceConnectionController(new SimpleCondition(false), new ExclusiveCommunicationTaskRunner(new DualProgressWithCancelViewModel()), channels) { Site = site };
            var connections = ((DeviceConnectionViewModel)controller.DataContext).AvailableConnections;
            Assert.Same(first, connections.SelectedValue);

            // The other channel chosen, its parameters left as the page fills them in.
            connections.SelectedItem = connections.ItemsSource.Single(o => o.Value == second);
            Assert.True(controller.HasChanges.Value);
            // After the commit, the site's detail and the device both carry the second channel's
            // Id, and the device its name.
            controller.Commit(new SiteCommitContext(null));

            Assert.Equal(second.Id, site.DeviceDetail.ChannelIdV2);
            Assert.Equal(second.Id, device.ChannelIdV2);
            Assert.Equal(second.Name, device.ChannelId);
        }
    }
}
