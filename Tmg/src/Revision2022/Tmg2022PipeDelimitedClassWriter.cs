/*
 * Formats one vehicle-class count record as a pipe-delimited line starting with "C". The line
 * holds station and lane identity, date and hour, interval and restrictions, the total and one
 * field per class count. Records for arrays not flagged for class output are skipped.
 */
using System.Globalization;

using Tormera.Common.IO;
using DorriVia;

using Tmg.Common;
using Tmg.VehicleClass;

namespace Tmg.Revision2022;

internal class Tmg2022PipeDelimitedClassWriter : RecordWriterBase<ClassRecord>
{
    public Tmg2022PipeDelimitedClassWriter(IDataPersistence dataPersistence) : base(dataPersistence)
    {
    }

    protected override void AppendLineForRecord(WriterCommon common, ClassRecord record, IWriter writer)
    {
        var countStrings = new List<string>
        {
            "C", common.GetStateCode(), common.Details.TmgStationIdentification, common.DirectionCodeForArray(record.ArrayKey), common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture)
        };
        // Date parts are zero-padded, so 7 March 2023 at hour 5 becomes 2023|03|07|05.
        countStrings.Add(record.Date.Year.ToString("D4", CultureInfo.InvariantCulture));
        countStrings.Add(record.Date.Month.ToString("D02", CultureInfo.InvariantCulture));
        countStrings.Add(record.Date.Day.ToString("D02", CultureInfo.InvariantCulture));
        countStrings.Add(record.Hour.ToString("D02", CultureInfo.InvariantCulture));
        countStrings.Add(record.IntervalCode.ToString(CultureInfo.InvariantCulture).Trim());
        countStrings.Add(record.Restrictions.ToString("D"));
        // A missing total or a missing count gives an empty field rather than being dropped, so
        // each column keeps its position.
        countStrings.Add(record.TotalVolume?.ToString("D", CultureInfo.InvariantCulture) ?? string.Empty);
        countStrings.AddRange(
            record.CountData.Select(
                s => s.HasValue ? s.Value.ToString("D", CultureInfo.InvariantCulture) : string.Empty)
                );
        
        writer.WriteLine(string.Join("|", countStrings));
    }

    protected override bool OutputThisRecord(WriterCommon common, ClassRecord record)
    {
        return common.GetDetailsForArray(record.ArrayKey).Class;
    }
}
