using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Diagnostics.Contracts;
using Tormera.Common;
using Tormera.Core;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.Utilities;
using Tormera.Devices.DataCollection.ADR.Data;
using DorriVia.Collection.Operations;
using Tormera.Devices.DataCollection.ADR.PVR.Utilities;
using System.Timers;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
}
