/*
 * Declares the ways of opening a file as each kind of recorder data: binned data, per-vehicle
 * data, a binary or XML setup, or an ADR6000 configuration package. The Try forms return whether
 * the file opened and hand it over through an out parameter.
 */
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Devices.DataCollection.ADR.Common
{
    public interface IFileLoadShim
    {
        Binned.AdrBinnedDataFile OpenFileAsAdrBinnedData(string filename);
        bool TryOpenFileAsAdrBinnedData(string filename, out Binned.AdrBinnedDataFile file);
        PVR.PvrDataFile OpenFileAsAdrPvrData(string filename);
        bool TryOpenFileAsAdrPvrData(string filename, out PVR.PvrDataFile file);
        bool TryOpenFileAsBinarySetup(string filename, out Setup.ADRSetupFile file);
        bool TryOpenFileAsXmlSetup(string filename, out Setup.ADRSetupFile file);
        bool TryOpenFileAsAdr6000Configuration(string filename, out ADR6000ConfigurationPackage file);
    }
}
