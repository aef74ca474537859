/*
 * A file downloaded from an ADR 6000: its directory entry and its contents.
 */
using System.IO;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR6000
{
    public class Adr6000FileDownloadEventArgs : Adr6000DirectoryEntryEventArgs, IFileDownloadEventArgs
    {
        public Adr6000FileDownloadEventArgs(string uniqueKey, string fileName, FileTypeFlag fileType, MemoryStream theFile)
            : base(uniqueKey, fileName, fileType, default)
        {
            TheFile = theFile;
            FileSize = theFile?.Length ?? 0;
        }

        public MemoryStream TheFile { get; }
    }
}
