/*
 * The site explorer's device-state commands (Tormera.Devices.DataCollectionGui): each is offered
 * only while the explorer's pie of device problems counts devices of its own problem.
 */
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.DataCollectionGui
{
    /// <summary>
    /// Uses the shared start-up so that ObjectFactory can supply the property service the explorer
    /// needs.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class DeviceStateCommandTests
    {
        public DeviceStateCommandTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
        }

        [Fact]
        public void TheNotRecordingCommandIsOfferedForDevicesNotRecordingAndNotForOutdatedFirmware()
        {
            // The explorer gets a fresh progress view model, the container's property service and
            // null for its last argument.
            var explorer = new SiteExplorerViewModel(new DualProgressWithCancelViewModel(), ObjectFactory.GetInstance<IPropertyService>(), null);
            var notRecording = new ShowNotRecordingCommand(null, null);

            // DeviceStateData is indexed by the problem type cast to int, one entry per slice of
            // the pie.
            explorer.DeviceStateData[(int)DeviceProblemType.NotRecording].Value = 1;
            Assert.True(notRecording.CanExecute(explorer));

            explorer.DeviceStateData[(int)DeviceProblemType.NotRecording].Value = 0;
            // Only the NotRecording entry decides: a count under Firmware alone, with NotRecording
            // at 0, does not offer the command.
            explorer.DeviceStateData[(int)DeviceProblemType.Firmware].Value = 1;
            Assert.False(notRecording.CanExecute(explorer));
        }
    }
}
