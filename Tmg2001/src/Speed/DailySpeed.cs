/*
 * Turns binned speed data into 15-minute daily speed records and passes them to a speed writer,
 * which writes them to a state-and-year named .spd file. Convert picks a 15- or 60-minute interval
 * that suits the source. It fetches speed bins with total volume at that interval for the
 * configured Site, then turns each data row into an export record. Reading an existing file is not
 * supported, even though the export appends to one.
 */
using System.IO;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Communications;
using DorriVia;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tmg;
using Tmg.Common;

namespace Tormera.Tmg2001.Speed
{
    /// <summary>
    /// Represents the business rules for data in the daily speed export.
    /// </summary>
    public class DailySpeed : ITmgExportFromBinned, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly SpeedWriter _writer;

        /// <summary>
        /// Initializes a new instance of the <see cref="DailySpeed"/> class.
        /// </summary>
        /// <param name="dataPersistence">Something for writing long-term snapshots to.</param>
        public DailySpeed(IDataPersistence dataPersistence)
        {
            // The export adds to an existing file, and the file name is built from the short state
            // and short year.
            AppendsToExisting = true;
            ExportFilenameFormat = @"{ShortState}{ShortYear}.spd";
            _writer = new SpeedWriter(dataPersistence);
        }

        /// <summary>Gets or sets the station details.</summary>
        public ITmgStationDetails Station { get; set; }

        /// <summary>
        /// Gets or sets the site for all records.
        /// </summary>
        public ISite Site { get; set; }

        /// <summary>
        /// Gets the expected file name.
        /// </summary>
        public string ExportFilenameFormat { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this object expects to interact with an existing export file.
        /// </summary>
        /// <remarks>
        /// If this value is <code>true</code> the system expects that a file will be present during read/write operations.
        /// </remarks>
        public bool AppendsToExisting { get; private set; }

        /// <summary>TMG only writes (at this time).</summary>
        /// <param name="reader">The reader to read from.</param>
        public void ReadFrom(TextReader reader)
        {
            // Any call to read an existing speed file throws.
            throw new System.NotSupportedException();
        }

        /// <summary>Writes the record to the specified stream.</summary>
        /// <param name="writer">
        /// The writer to write to.
        /// </param>
        public void WriteTo(IWriter writer)
        {
            _writer.Write(writer);
        }

        /// <summary>Gets the localized export name.</summary>
        public string LocalizedExportName => Properties.Resources.DailySpeed_LocalizedExportName;

        /// <summary>
        /// Converts the given source to fill this record exporter.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool Convert(AdrBinnedDataFile source)
        {
            // The best interval is chosen from 15 and 60 minutes for the source's main interval,
            // and that interval is used both to fetch data and for each record.
            var sourceInterval = source.MainInterval;
            var applicableIntervals = new[]
                                          {
                                              15,
                                              60
                                          };
            var interval = IntervalSelector.GetBestIntervalWhenSourceIntervalIs(sourceInterval, applicableIntervals);
            // Speed bins are fetched with total volume, no third heading, at the chosen interval,
            // for the Site set on this export.
            var data = source.GetDataAs(
                BinnedStudyHeadingType.SpeedBins,
                BinnedStudyHeadingType.VolumeTotal,
                BinnedStudyHeadingType.None,
                interval,
                -1,
                Site);

            // The interval passed here is the one the data was fetched at, not the source's own
            // interval.
            return ConvertFromReportableBinnedData(data, interval);
        }

        /// <summary>
        /// Converts the ReportableBinnedData to TMG2001 speed exports
        /// </summary>
        /// <param name="data">The data to convert from.</param>
        /// <param name="interval">How long a bin is</param>
        /// <returns>True on success, false on failure.</returns>
        public bool ConvertFromReportableBinnedData(ReportableBinnedData data, int interval)
        {
            // Each data row becomes one record, so an empty data set adds nothing and still
            // reports success.
            foreach (var dataRow in data.DataRows)
            {
                var record =
                    new Common.ExportRecord(
                        data.Site,
                        dataRow.Started,
                        dataRow.RowSort,
                        dataRow.ColumnValues,
                        interval,
                        15)
                        {
                            EndTime =
                                dataRow
                                .Finished
                        }; // Tmg only supports 15-minute speed records

                // Records build up in the writer until WriteTo is called.
                _writer.Add(record);
            }

            // Always true; no row causes a failure result.
            return true;
        }
    }
}
