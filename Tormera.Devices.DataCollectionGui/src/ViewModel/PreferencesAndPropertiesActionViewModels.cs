using Tormera.Common.ExtensionMethods;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel.Internal;

namespace Tormera.Devices.DataCollectionGui.ViewModel;
