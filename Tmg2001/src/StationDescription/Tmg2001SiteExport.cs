/*
 * Exports station descriptions by delegating to a single Tmg2001StationWriter that accumulates one
 * line per array of each converted site. ReadFrom loads existing station lines into that writer.
 * Convert adds lines built from the configured Site and a data year. WriteTo emits all accumulated
 * lines. Only the year is taken from a binned data file; the site itself comes from the Site
 * property.
 */
using System.IO;
using Tormera.Common.IO;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tmg;

namespace Tormera.Tmg2001.StationDescription
{
    /// <summary>
    ///     Represents the behavior for TMG2001 export
    /// </summary>
    public class Tmg2001SiteExport : ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly IDataPersistence _dataPersistence;
        private readonly Tmg2001StationWriter _stationWriter;

        /// <summary>
        ///     Initializes a new instance of the <see cref="Tmg2001SiteExport" /> class.
        /// </summary>
        public Tmg2001SiteExport(IDataPersistence dataPersistence)
        {
            _dataPersistence = dataPersistence;
            // The station writer is owned by this export and holds every line read or added until
            // WriteTo is called.
            _stationWriter = new Tmg2001StationWriter(_dataPersistence);
        }

        /// <summary>
        /// The station details.
        /// </summary>
        public ITmgStationDetails Station { get; set; }

        /// <summary>
        /// The site for all records.
        /// </summary>
        public ISite Site { get; set; }
        
        /// <summary>
        /// Get the export file name format
        /// </summary>
        public string ExportFilenameFormat => "{ShortState}{ShortYear}.sta";

        /// <summary>
        /// Does this export append to an existing export file?
        /// </summary>
        public bool AppendsToExisting => false;

        /// <summary>
        ///     Represents the Read Function
        /// </summary>
        public void ReadFrom(TextReader reader)
        {
            // Lines already in the file are loaded so that WriteTo outputs them again, replaced by
            // any newly built line that has the same key.
            _stationWriter.Read(reader);
        }

        /// <summary>
        /// Writes to a text writer.
        /// </summary>
        /// <param name="writer">The writer to write to.</param>
        public void WriteTo(IWriter writer)
        {
            // The station writer clears its lines after writing, so each WriteTo outputs only what
            // was read or added since the previous one.
            _stationWriter.Write(writer);
        }

        /// <summary>Gets the localized export name.</summary>
        public string LocalizedExportName => Tmg.Properties.Resources.TmgSiteExport_LocalizedExportName;

        /// <summary>
        /// Adds the station details for the site of the given source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool Convert(AdrBinnedDataFile source)
        {
            // Site must be set before this is called; the source contributes only the year of its
            // start time, e.g. data started in 2023 passes 2023.
            return Convert(Site, source.Started.Year);
        }

        /// <summary>
        /// Adds the station details for a site.
        /// </summary>
        /// <param name="site">The site to add details from.</param>
        /// <param name="startYear">The year of data for the site.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool Convert(ISite site, int startYear)
        {
            // Uses the site's own device; the result is true whenever AddDetailsFor returns
            // without throwing.
            _stationWriter.AddDetailsFor(site.Device, site, startYear);
            return true;
        }
    }
}
