using Tormera.Common.ExtensionMethods;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Devices;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.ADR3500;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Reporting;
