/*
 * Formats one weighed vehicle as a pipe-delimited "W" line, for arrays flagged for weight output.
 * The line holds identity, date and hour, class, an empty field, gross weight, axle count, the
 * first axle's weight, and then spacing and weight pairs for the remaining axles.
 */
using System.Globalization;

using Tormera.Common.IO;
using DorriVia;

using Tmg.PerVehicle;
using Tmg.Weight;

namespace Tmg.Revision2022;

internal class Tmg2022PipeDelimitedWeightWriter(IDataPersistence persistUsing) : WeightRecordWriterBase(persistUsing)
{
    protected override bool OutputThisRecord(WriterCommon common, VehicleRecord record)
    {
        return common.GetDetailsForArray(record.ArrayKey).Weight;
    }

    protected override void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
    {
        var fields = new List<string> { "W", common.GetStateCode(), common.Details.TmgStationIdentification, common.DirectionCodeForArray(record.ArrayKey), common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture) };
        // Year, month and day are written unpadded while the hour is padded, so 7 March 2023 at 5
        // o'clock gives 2023|3|7|05.
        fields.Add(record.Date.Year.ToString("D", CultureInfo.InvariantCulture));
        fields.Add(record.Date.Month.ToString("D", CultureInfo.InvariantCulture));
        fields.Add(record.Date.Day.ToString("D", CultureInfo.InvariantCulture));
        fields.Add(record.Date.Hour.ToString("D02", CultureInfo.InvariantCulture));
        fields.Add(record.Vehicle.Class?.ToString("D", CultureInfo.InvariantCulture) ?? string.Empty);
        fields.Add(string.Empty);
        fields.Add(GetConvertedWeight(record.Vehicle.GrossWeight)?.ToString("D", CultureInfo.InvariantCulture) ?? string.Empty);
        fields.Add(record.Vehicle.NumberOfAxles?.ToString("D", CultureInfo.InvariantCulture) ?? string.Empty);
        fields.Add(GetConvertedWeightString(record.Vehicle.AxleWeight01));
        
        // A 5-axle vehicle adds four spacing and weight pairs after the first axle weight; a
        // missing axle count makes the comparison false, so none are added.
        for (var index = 1; index < record.Vehicle.NumberOfAxles; index++)
        {
            fields.Add(GetConvertedLengthString(record.Vehicle.Wheelbase[index-1]));
            fields.Add(GetConvertedWeightString(record.Vehicle.AxleWeight[index]));
        }
        writer.WriteLine(string.Join("|", fields));
    }
}
