using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Properties = Tormera.Devices.DataCollectionGui.Properties;
