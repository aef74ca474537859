/*
 * Registers the property pages shown for an ADR6000, in tab order. The communication task runner
 * and channel data are resolved once from the container here. One StudyExtractor is created here
 * too and shared by every binned-studies page this source creates. Each page controller is built
 * lazily by a factory that receives the page container.
 */
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;
using StructureMap;

namespace Tormera.Devices.DataCollectionGui.ADR6000
{
    public class Adr6000DevicePages : NullDevicePropertyPageSource
    {
        public Adr6000DevicePages(IContainer container)
            : base(container)
        {
            // Resolved once from the root container and captured by the connection-page factory,
            // so every connection page uses these same instances.
            var exclusiveCommunication = container.GetInstance<IExclusiveCommunicationTaskRunner>();
            var availableCommunications = container.GetInstance<ICommChannelData>();
            var studyExtractor = new StudyExtractor();

            AddPageSource(pageContainer => new DeviceIdentificationController());
            AddPageSource(pageContainer => new DeviceConnectionController(new SimpleCondition(false), exclusiveCommunication, availableCommunications));
            // The progress view model is resolved from the page container under the "MainProgress"
            // name, so a named registration must exist.
            AddPageSource(pageContainer => new DeviceOperationsController(pageContainer.GetInstance<DualProgressWithCancelViewModel>("MainProgress")));
            AddPageSource(pageContainer => new SitePageController(new Adr6000ConfigurationHelper()));
            // The files tab view model is resolved with the Delete operation supplied to the
            // container.
            AddPageSource(pageContainer => new FilesTabController(pageContainer.With(SupportedContextOperation.Delete).GetInstance<RemoteFileTabViewModel>()));
            AddPageSource(pageContainer => new BinnedStudiesControllerV2(studyExtractor));
            AddPageSource(pageContainer => new Adr6000MiscellaneousController());
        }
    }
}
