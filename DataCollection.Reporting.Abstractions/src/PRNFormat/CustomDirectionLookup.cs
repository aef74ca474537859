/*
 * Specializes DeviceDirectionLookup with CustomDirectionCodeLookup as its code lookup. Both
 * constructors pass their arguments to the base unchanged.
 */
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    public sealed class CustomDirectionLookup : DeviceDirectionLookup<CustomDirectionCodeLookup>
    {
        public CustomDirectionLookup(IAdrSetupFile setupFile) : base(setupFile)
        {
        }

        public CustomDirectionLookup(IArraySettings arraySettings, int[] flowMapping) : base(arraySettings, flowMapping)
        {
        }
    }
}
