using System.Runtime.CompilerServices;
using Tormera.Common.Extensions;
using Tormera.Common.ExtensionMethods;
using Tormera.Common.Conditions;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.ADR3500;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Controller;
