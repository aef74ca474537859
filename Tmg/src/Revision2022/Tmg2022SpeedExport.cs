/*
 * Builds speed-bin export records from binned survey data. Convert reads a binned file at its main
 * interval, laid out by speed and class headings, and hands the result to
 * ConvertFromReportableBinnedData, which can also be called directly with prepared data. Each data
 * row becomes a SpeedRecord queued on a writer picked from the output format at construction.
 * WriteTo later writes all queued records to the per-state, per-year file.
 */
using DataCollection.Reporting.Abstractions;

using Tormera.Common.IO;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;

using Tmg.Common;
using Tmg.Properties;
using Tmg.Speed;
using Tmg.ViewModel;

namespace Tmg.Revision2022;

internal class Tmg2022SpeedExport : ITmgExportFromBinned, IConversionProcess<AdrBinnedDataFile, bool>
{
    private readonly RecordWriterBase<SpeedRecord> _writer;
    private readonly Tmg2022OptionsViewModel _options;

    public Tmg2022SpeedExport(IDataPersistence dataPersistence, Tmg2022OptionsViewModel options)
    {
        AppendsToExisting = true;
        _options = options;
        ExportFilenameFormat = "{ShortState}{ShortYear}.spd";
        _writer = options.OutputFormat == Tmg2022OutputFormat.FixedFormat ? new Tmg2022FixedFormatSpeedWriter(dataPersistence) : new Tmg2022PipeDelimitedSpeedWriter(dataPersistence);
    }

    public ITmgStationDetails Station { get; set; }

    public ISite Site { get; set; }

    public string ExportFilenameFormat { get; }

    public bool AppendsToExisting { get; }

    public void ReadFrom(TextReader reader)
    {
        throw new System.NotImplementedException();
    }

    public void WriteTo(IWriter writer)
    {
        _writer.Write(writer);
    }

    public string LocalizedExportName => _options.OutputFormat == Tmg2022OutputFormat.FixedFormat ? Resources.Tmg2022SpeedExport_FixedFormat : Resources.Tmg2022SpeedExport_PipeDelimited;

    public bool Convert(AdrBinnedDataFile source)
    {
        var interval = source.MainInterval;
        var data = source.GetDataAs(
            BinnedStudyHeadingType.Speed,
            BinnedStudyHeadingType.Class,
            BinnedStudyHeadingType.None,
            interval,
            -1,
            Site);
        return ConvertFromReportableBinnedData(data, interval);
    }

    public bool ConvertFromReportableBinnedData(ReportableBinnedData data, int interval)
    {
        var speedHeadings =  data.Study.GetHeadingInfoFor(BinnedStudyHeadingType.Speed);
        // The first bin's lower limit code is computed once and shared by every record; the speed
        // heading must have at least one limit or this indexing throws.
        var firstBinSpeedCode = SpeedRecord.GetFirstBinSpeedCode(speedHeadings.Limits[0]);
        foreach (var row in data.DataRows)
        {
            var record = new SpeedRecord(data.Site, row.Started, row.RowSort, row.ColumnValues, firstBinSpeedCode, interval);
            _writer.Add(record);
        }
        // Returns true however many rows there were, including none.
        return true;
    }
}
