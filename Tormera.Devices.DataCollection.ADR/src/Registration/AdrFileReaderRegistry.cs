/*
 * Registers with StructureMap the file loaders that can be resolved by name as MultipleFileLoader,
 * the token replacers for binned files and for per-vehicle record files, the file load shim, and
 * the file reader's localized message provider.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Common.Text;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.Binned;

// ReSharper disable CheckNamespace
namespace Tormera.Devices.DataCollection.ADR.Registration
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Registers types with the StructureMap IoC framework
    /// to enable automatic linking of dependencies.
    /// </summary>
    public class AdrFileReaderRegistry : StructureMap.Registry
    {
        public AdrFileReaderRegistry()
        {
            For<MultipleFileLoader>().Add<Loaders.DataFileLoader>().Named("DataFileLoader");
            For<MultipleFileLoader>().Add<Loaders.SupportedFileLoader>().Named("SupportedFileLoader");
            For<MultipleFileLoader>().Add(new MultipleFileLoader()).Named("MultipleFileLoader");

            // Each token replacer is bound per file type, so a request for the replacer of a given
            // file class resolves to its matching implementation.
            For<ITokenReplacer<AdrBinnedDataFile>>().Use<BinnedFileTokenReplacer>();
            For<ITokenReplacer<PvrDataFile>>().Use<PvrDataFileTokenReplacer>();
            For<IFileLoadShim>().Use<FileLoadShim>();

            For<ILocalizedMessageProvider>().Add<FileReaderMessageProvider>().Named("FileReader");
        }
    }
}
