using System.Diagnostics.Contracts;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Data;
using Tormera.Devices.DataCollection.ADR.Utilities;
using Tormera.Devices.DataCollection.ADR.PVR.Utilities;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
}
