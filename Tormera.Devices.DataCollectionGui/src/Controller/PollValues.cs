using Tormera.Common;
using Tormera.Common.ExtensionMethods;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Controller;
