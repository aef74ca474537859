using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
}
