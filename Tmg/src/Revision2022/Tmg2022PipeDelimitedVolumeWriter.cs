/*
 * Formats one hourly volume record as a pipe-delimited line starting with "3". Unlike the class
 * and speed lines, it includes the functional classification code and day of week and carries no
 * total column. Arrays not flagged for volume output are skipped.
 */
using System.Globalization;

using Tormera.Common.IO;
using DorriVia;

using Tmg.Common;
using Tmg.Volume;

namespace Tmg.Revision2022;

internal class Tmg2022PipeDelimitedVolumeWriter : RecordWriterBase<VolumeRecord>
{
    public Tmg2022PipeDelimitedVolumeWriter(IDataPersistence persistence) : base(persistence)
    {
    }

    protected override void AppendLineForRecord(WriterCommon common, VolumeRecord record, IWriter writer)
    {
        var countStrings = new List<string>
        {
            "3", common.GetStateCode(), common.Details.FunctionalClassificationCode, common.Details.TmgStationIdentification, common.DirectionCodeForArray(record.ArrayKey), common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture),
            record.Date.Year.ToString("D4", CultureInfo.InvariantCulture), record.Date.Month.ToString("D02", CultureInfo.InvariantCulture), record.Date.Day.ToString("D02", CultureInfo.InvariantCulture),
            ((int)record.Date.DayOfWeek + 1).ToString("D", CultureInfo.InvariantCulture),
            ((int)record.TmgRestrictionsType).ToString("D", CultureInfo.InvariantCulture),
            record.IntervalCode.ToString(CultureInfo.InvariantCulture).Trim()
        };


        // Each count becomes one field, empty when the value is missing.
        countStrings.AddRange(record.CountData.Select(
                s => s.HasValue ? s.Value.ToString("D", CultureInfo.InvariantCulture) : string.Empty)
        );
        writer.WriteLine(string.Join("|", countStrings));
    }

    protected override bool OutputThisRecord(WriterCommon common, VolumeRecord record)
    {
        return common.GetDetailsForArray(record.ArrayKey).Volume;
    }
}
