/*
 * Offers one entry point for opening ADR data files in five formats: binned data, PVR data, binary
 * setup, XML setup and ADR6000 configuration. Each method creates a new loader for its format and
 * forwards the file name or stream to it, so no parse state is shared between calls. The Try
 * methods pass the loader's bool and out value through unchanged. The Open methods turn a failed
 * load into a null return.
 */
using Microsoft.Extensions.Logging;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
#pragma warning disable 618

namespace Tormera.Devices.DataCollection.ADR.Common;

public class FileLoadShim : IFileLoadShim
{
    private readonly ILogger _logger = Logging.GetLogger(typeof(FileLoadShim));

    /// <summary>
    /// The out value from the loader is returned only when the load succeeds; a false result
    /// becomes null.
    /// </summary>
    public AdrBinnedDataFile? OpenFileAsAdrBinnedData(string filename)
    {
        if (new BinnedDataFileLoader().TryLoadFile(filename, out var file))
        {
            return file;
        }

        return null;
    }

    public bool TryOpenFileAsAdrBinnedData(string filename, [NotNullWhen(true)] out AdrBinnedDataFile? file)
    {
        return new BinnedDataFileLoader().TryLoadFile(filename, out file);
    }

    public bool TryReadStreamAsAdrBinnedData(Stream stream, [NotNullWhen(true)] out AdrBinnedDataFile? file)
    {
        return new BinnedDataFileLoader().TryLoadFromStream(stream, out file);
    }

    public PvrDataFile? OpenFileAsAdrPvrData(string filename)
    {
        if (new PvrDataFileLoader().TryLoadFile(filename, out var file))
        {
            return file;
        }

        return null;
    }

    public bool TryOpenFileAsAdrPvrData(string filename, [NotNullWhen(true)] out PvrDataFile? file)
    {
        return new PvrDataFileLoader().TryLoadFile(filename, out file);
    }

    public bool TryReadStreamAsAdrPvrData(Stream stream, [NotNullWhen(true)] out PvrDataFile? file)
    {
        return new PvrDataFileLoader().TryLoadFromStream(stream, out file);
    }

    /// <summary>
    /// The binary and XML setup methods both yield an ADRSetupFile. The loader chosen decides which
    /// format is parsed, so passing an XML setup to the binary method fails.
    /// </summary>
    public bool TryOpenFileAsBinarySetup(string filename, [NotNullWhen(true)] out ADRSetupFile? file)
    {
        return new SetupFileLoader().TryLoadFile(filename, out file);
    }

    public bool TryOpenFileAsXmlSetup(string filename, [NotNullWhen(true)] out ADRSetupFile? file)
    {
        return new TextSetupFileLoader().TryLoadFile(filename, out file);
    }

    public bool TryOpenFileAsAdr6000Configuration(string filename, [NotNullWhen(true)] out Tormera.Devices.DataCollection.ADR6000.ADR6000ConfigurationPackage? file)
    {
        return new Adr6000SetupFileLoader().TryLoadFile(filename, out file);
    }
}
