/*
 * The legacy Site screen's view of one site: the site and its device, the device's pages, whether
 * any page has changes not yet committed, the parameters of the device operations and a rebuild of
 * the pages after the device's configuration was read.
 */
using System.Collections.ObjectModel;
using Tormera.Communications.Commands;

namespace Tormera.Communications.Gui.ViewModel
{
    public interface IIndividualDeviceViewModel
    {
        ISite Site { get; set; }

        IDevice Device { get; }

        ObservableCollection<IDevicePropertyPageController> PageControllers { get; }

        DeviceOperationCommandParameters DeviceCommandParameters { get; }

        bool HasUncommittedChanges();

        void ForceRefresh();
    }
}
