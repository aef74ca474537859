using DevExpress.Xpf.Editors;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.Processors.Common;
using Tormera.Devices.DataCollectionGui.Controller;

namespace Tormera.Devices.DataCollectionGui.Reporting;
