/*
 * One export kind: its station and site, file name format, whether it appends, how it reads
 * existing content and writes output, and its display name.
 */
using Tormera.Common.IO;
using Tormera.Communications;
using System.IO;

namespace Tmg
{
    public interface ITmgExport
    {
        ITmgStationDetails Station { get; set; }
        ISite Site { get; set; }
        string ExportFilenameFormat { get; }
        bool AppendsToExisting { get; }
        void ReadFrom(TextReader reader);
        void WriteTo(IWriter writer);
        string LocalizedExportName { get; }
    }
}
