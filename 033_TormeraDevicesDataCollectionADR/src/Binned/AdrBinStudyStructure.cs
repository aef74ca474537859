using System.ComponentModel.Design;
using System.Drawing.Design;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
}
