using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Drawing.Design;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Utilities;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
}
