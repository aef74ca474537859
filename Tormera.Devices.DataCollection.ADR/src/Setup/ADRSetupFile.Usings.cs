using Tormera.Common;
using Tormera.Core;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Utilities;
using System.Diagnostics.Contracts;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
}
