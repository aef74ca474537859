/*
 * Declares the contracts for a device report tab: one holds a settable XtraReport, the other
 * exposes a command that commits changed report options, and both raise property-change
 * notifications so bound views can update.
 */
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using Tormera.Common.Extensions;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Properties = Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public interface IDeviceReportOptionsViewModel : INotifyPropertyChanged
{
    ICommand CommitModifiedOptions { get; }
}

public interface IDeviceReportViewModel : ISiteTabViewModel, INotifyPropertyChanged
{
    XtraReport Report { get; set; }
}
