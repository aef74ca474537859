/*
 * A file downloaded from an ADR unit: its directory details and its bytes.
 */
using System.IO;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrFileDownloadEventArgs : DirectoryEntryBaseEventArgs, IFileDownloadEventArgs
    {
        public AdrFileDownloadEventArgs(MemoryStream theFile)
        {
            TheFile = theFile;
        }

        public MemoryStream TheFile { get; }
    }
}
