/*
 * One file of an ADR 6000's directory listing. UniqueKey is the file's path under the device's
 * /data URL (e.g. /CurrentDaily/0520604J/00000067.bin), FileName its name without the extension
 * (the type stands for it); FileTimeStamp is when the device last changed it (UTC).
 */
using System;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR6000
{
    public class Adr6000DirectoryEntryEventArgs : DirectoryEntryBaseEventArgs
    {
        public Adr6000DirectoryEntryEventArgs(string uniqueKey, string fileName, FileTypeFlag fileType, DateTime fileTimeStamp)
        {
            UniqueKey = uniqueKey;
            FileName = fileName;
            FileType = fileType;
            FileTimeStamp = fileTimeStamp;
            IsDownloadable = true;
        }
    }
}
