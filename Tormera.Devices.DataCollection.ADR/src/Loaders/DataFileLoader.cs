/*
 * Puts the binned loader and the per-vehicle loader, in that order, into one MultipleFileLoader.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR.Loaders
{
    public class DataFileLoader : MultipleFileLoader
    {
        public DataFileLoader()
        {
            Add(new BinnedDataFileLoader());
            Add(new PvrDataFileLoader());
        }
    }
}
