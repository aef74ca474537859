/*
 * Builds the set of property pages shown for an ADR device by registering one factory per page,
 * each taking a container and returning that page's controller. The communication runner and
 * channel data are resolved once, here in the constructor, and captured by the connection page's
 * factory. The other factories resolve what they need from the container passed to them at
 * creation time.
 */
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;
using StructureMap;

namespace Tormera.Devices.DataCollectionGui.ADR
{
    public class AdrDevicePages : NullDevicePropertyPageSource
    {
        public AdrDevicePages(IContainer container)
        {
            var exclusiveCommunication = container.GetInstance<IExclusiveCommunicationTaskRunner>();
            var availableCommunications = container.GetInstance<ICommChannelData>();
            var studyExtractor = new StudyExtractor();

            AddPageSource(c => new DeviceIdentificationController());
            // The same runner and channel-data instances are captured, so every connection
            // controller this factory creates shares them.
            AddPageSource(c => new DeviceConnectionController(new SimpleCondition(false), exclusiveCommunication, availableCommunications));
            // Resolves the progress view model registered under the name "MainProgress", not the
            // default instance.
            AddPageSource(c => new DeviceOperationsController(c.GetInstance<DualProgressWithCancelViewModel>("MainProgress")));
            AddPageSource(c => new SitePageController(new AdrConfigurationHelper()));
            // StructureMap's With supplies the combined operation flags as an explicit argument
            // when constructing the resolved view model.
            AddPageSource(c => new FilesTabController(c
                .With(SupportedContextOperation.Mark | SupportedContextOperation.Unmark | SupportedContextOperation.Delete | SupportedContextOperation.Close)
                .GetInstance<RemoteFileTabViewModel>()));
            AddPageSource(c => new AdrUserInterfaceController(c.With(SupportedContextOperation.Mark | SupportedContextOperation.Unmark | SupportedContextOperation.Delete | SupportedContextOperation.Close)
                .GetInstance<AdrUiViewModel>()));
            AddPageSource(c => new NewAdrMonitorController(new SimpleCondition(false)));

        }
    }
}
