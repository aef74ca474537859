/*
 * Formats one speed-bin record as a pipe-delimited "T" line. The line holds station and lane
 * identity, padded date and hour, the interval code, the code for the first bin's lower limit, the
 * number of bins, restrictions, the total and then one field per bin. Arrays not flagged for speed
 * output are skipped.
 */
using System.Globalization;

using Tormera.Common.IO;
using DorriVia;

using Tmg.Common;
using Tmg.Speed;

namespace Tmg.Revision2022;

internal class Tmg2022PipeDelimitedSpeedWriter : RecordWriterBase<SpeedRecord>
{
    public Tmg2022PipeDelimitedSpeedWriter(IDataPersistence dataPersistence) : base(dataPersistence)
    {
    }

    protected override void AppendLineForRecord(WriterCommon common, SpeedRecord record, IWriter writer)
    {
        var binStrings = new List<string>
        {
            "T", common.GetStateCode(), common.Details.TmgStationIdentification, common.DirectionCodeForArray(record.ArrayKey), common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture)
        };
        binStrings.Add(record.Date.Year.ToString("D4", CultureInfo.InvariantCulture));
        binStrings.Add(record.Date.Month.ToString("D02", CultureInfo.InvariantCulture));
        binStrings.Add(record.Date.Day.ToString("D02", CultureInfo.InvariantCulture));
        binStrings.Add(record.Hour.ToString("D02", CultureInfo.InvariantCulture));
        binStrings.Add(record.IntervalCode.ToString(CultureInfo.InvariantCulture).Trim());
        binStrings.Add(record.FirstLimitCode);
        // The bin count is the length of CountData padded to two digits, so 8 bins give "08" and
        // 15 give "15"; it always matches the number of bin fields that follow.
        binStrings.Add(record.CountData.Count.ToString("D02", CultureInfo.InvariantCulture));
        binStrings.Add(record.Restrictions.ToString("D"));
        // A missing total or bin value leaves an empty field so later columns stay aligned.
        binStrings.Add(record.TotalVolume?.ToString("D", CultureInfo.InvariantCulture) ?? string.Empty);
        binStrings.AddRange(
            record.CountData.Select(
                s => s.HasValue ? s.Value.ToString("D", CultureInfo.InvariantCulture) : string.Empty)
                );
        
        writer.WriteLine(string.Join("|", binStrings));
    }

    protected override bool OutputThisRecord(WriterCommon common, SpeedRecord record)
    {
        return common.GetDetailsForArray(record.ArrayKey).Speed;
    }
}
