/*
 * Registers the property pages for this recorder type, adding one factory per page in the listed
 * order, from identification first to the monitor last. The two communication services are
 * resolved once here and captured by the connection page factory, so every connection page it
 * builds shares the same instances. Most factories ignore their container argument c and use the
 * constructor's container instead.
 */
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;
using StructureMap;

namespace Tormera.Devices.DataCollectionGui.ADR3500;

public class Adr3500DevicePages : NullDevicePropertyPageSource
{
    public Adr3500DevicePages(IContainer container)
        : base(container)
    {
        var exclusiveCommunication = container.GetInstance<IExclusiveCommunicationTaskRunner>();
        var availableCommunications = container.GetInstance<ICommChannelData>();

        AddPageSource(c => new DeviceIdentificationController());
        AddPageSource(c => new DeviceHardwareStatusController());
        AddPageSource(c => new DeviceConnectionController(new SimpleCondition(false),
            exclusiveCommunication, availableCommunications));
        AddPageSource(c => new DeviceOperationsController(c.GetInstance<DualProgressWithCancelViewModel>("MainProgress")));
        AddPageSource(c => new SitePageController(new Adr3500ConfigurationHelper()));
        // The files tab offers Mark, Unmark and Delete, bit value 7, but not Close.
        AddPageSource(c =>
            new FilesTabController(
                container.With(SupportedContextOperation.Mark | SupportedContextOperation.Unmark | SupportedContextOperation.Delete)
                    .GetInstance<RemoteFileTabViewModel>()));
        AddPageSource(c => new Adr3500UserInterfaceController());
        AddPageSource(c => new NewAdrMonitorController(new SimpleCondition(false)));
    }
}
