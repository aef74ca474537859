/*
 * The rest of ProcessDeviceFile: a binned or PVR data file gives its site, station, period and
 * arrays from its header, and is named as the import places it (month folder, then the start time;
 * an archive copy under Archive). The device type is the one whose firmware wrote the file.
 */
namespace Tormera.Devices.DataCollectionGui.Common
{
    using System.Globalization;
    using System.IO;

    using DataCollection.ADR.CommonHeader;
    using DataCollection.Common;

    public partial class ProcessDeviceFile
    {
        private bool TryProcessFileAs<T>(object loadedData, FileTypeFlag fileType)
            where T : BaseFileHeader
        {
            if (loadedData is not T dataFile)
            {
                return false;
            }

            this.SiteID = dataFile.SiteID;
            this.StationID = dataFile.StationID;
            this.Started = dataFile.Started;
            this.Finished = dataFile.Finished;
            this.BasicArrayInfo = dataFile.BasicArrayInfo;
            this.FileType = fileType;
            this.PreferredFileName = string.Format(CultureInfo.InvariantCulture, "{1:yyyyMM}{0}{1:MMddHHmm}{2}",
                Path.DirectorySeparatorChar, dataFile.Started, fileType.GetPreferredExtension());
            this.ArchiveFileName = string.Format(CultureInfo.InvariantCulture, "Archive{0}{1:MMddHHmm}{2}",
                Path.DirectorySeparatorChar, dataFile.Started, fileType.GetPreferredExtension());
            this.SourceDeviceType = dataFile.GetDeviceTypeInferredFromFirmwareVersion();

            return true;
        }
    }
}
