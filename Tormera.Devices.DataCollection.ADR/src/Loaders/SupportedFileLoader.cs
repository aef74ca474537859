/*
 * Bundles the five ADR loaders into one MultipleFileLoader, registered in this order: binned, PVR,
 * binary setup, XML setup, ADR6000 configuration.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR.Loaders;

public sealed class SupportedFileLoader : MultipleFileLoader
{
    public SupportedFileLoader()
    {
        Add(new BinnedDataFileLoader());
        Add(new PvrDataFileLoader());
        Add(new SetupFileLoader());
        Add(new TextSetupFileLoader());
        Add(new Adr6000SetupFileLoader());
    }
}
