/*
 * Produces station description records for the site by handing work to a station writer. Convert
 * adds the site's details for the data file's start year. ReadFrom loads existing lines into that
 * writer, and WriteTo writes them out. Unlike the class export, this export does not append to an
 * existing file.
 */
using Microsoft.Extensions.Logging;
using Tormera.Common.IO;
using Tormera.Core;
using System;
using System.IO;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tmg.StationDescription
{
    public class TmgSiteExport : ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly TmgStationWriterBase _stationWriter;

        public string LocalizedExportName { get => Tmg.Properties.Resources.TmgSiteExport_LocalizedExportName; }

        public TmgSiteExport(TmgStationWriterBase stationWriter)
        {
            _stationWriter = stationWriter;
        }
        /// <summary>
        /// The setter is protected, so subclasses can use another filename pattern.
        /// </summary>
        public string ExportFilenameFormat { get; protected set; } = "{0}{1}{2:MM}{2:yyyy}.sta";

        public ITmgStationDetails Station { get; set; }

        public ISite Site { get; set; }

        public bool AppendsToExisting { get => false; }

        public void ReadFrom(TextReader reader)
        {
            _stationWriter.Read(reader);
        }

        public void WriteTo(IWriter writer)
        {
            _stationWriter.Write(writer);
        }

        public bool Convert(AdrBinnedDataFile source)
        {
            // The station year comes from the source file's start date, not from the current date.
            return Convert(Site, source.Started.Year);
        }

        /// <summary>
        /// Always reports success, because adding details has no failure result here.
        /// </summary>
        public bool Convert(ISite site, int startYear)
        {
            _stationWriter.AddDetailsFor(site.Device, site, startYear);
            return true;
        }
    }
}
