/*
 * Writes one pipe-delimited "I" line per vehicle, for arrays flagged for per-vehicle output. After
 * the station, lane and timestamp fields, the line takes a record type picked from the fields the
 * vehicle carries. "W" carries weights and axle spacings, "C" carries axle spacings, "T" carries
 * speed and class details only, and "V" is followed by a single empty field.
 */
using System.Globalization;

using Tormera.Common.IO;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;

using Tmg.PerVehicle;

namespace Tmg.Revision2022;

internal class Tmg2022PipeDelimitedIndividualVehicleWriter(IDataPersistence persistUsing) : IndividualVehicleWriterBase(persistUsing)
{
    protected override bool OutputThisRecord(WriterCommon common, VehicleRecord record)
    {
        return common.GetDetailsForArray(record.ArrayKey).PerVehicle;
    }

    protected override void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
    {
        var vehicle = record.Vehicle;

        // Timestamp parts are not zero-padded, and the last one is hundredths of a second: 987 ms
        // gives 98 by integer division.
        var initialFields = new List<string> { "I", common.GetStateCode(), common.Details.TmgStationIdentification, common.DirectionCodeForArray(record.ArrayKey), common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture), 
            vehicle.TimeStamp.Year.ToString(CultureInfo.InvariantCulture), vehicle.TimeStamp.Month.ToString(CultureInfo.InvariantCulture), vehicle.TimeStamp.Day.ToString(CultureInfo.InvariantCulture), vehicle.TimeStamp.Hour.ToString(CultureInfo.InvariantCulture),vehicle.TimeStamp.Minute.ToString(CultureInfo.InvariantCulture),
            vehicle.TimeStamp.Second.ToString(CultureInfo.InvariantCulture), ((vehicle.TimeStamp.Millisecond / 10)).ToString(CultureInfo.InvariantCulture)};
        // The checks run from the richest set of fields down, so a vehicle with weights takes the
        // W branch even though it also meets the C test.
        if (vehicle.Fields.ContainsAll(PvrVehicleDetailFlags.Class | PvrVehicleDetailFlags.Speed | PvrVehicleDetailFlags.Length | PvrVehicleDetailFlags.Wheelbase | PvrVehicleDetailFlags.Weights))
        {
            initialFields.Add("W");
            AppendSpeedAndClassDetails(initialFields, vehicle);
            initialFields.AddRange(new[]
            {
                vehicle.RoadTemperature?.ToString(CultureInfo.InvariantCulture) ?? string.Empty, 
                GetConvertedWeight(vehicle.GrossWeight)?.ToString(CultureInfo.InvariantCulture) ?? string.Empty, 
                GetConvertedWeightString(@record.Vehicle.AxleWeight01)
            });
            
            // With 3 axles the loop runs for index 1 and 2, adding Wheelbase[0], AxleWeight[1],
            // Wheelbase[1], AxleWeight[2]; a single axle or a missing count adds nothing.
            for (var index = 1; index < vehicle.NumberOfAxles; index++)
            {
                initialFields.Add(GetConvertedLengthString(@record.Vehicle.Wheelbase[index - 1]));
                initialFields.Add(GetConvertedWeightString(@record.Vehicle.AxleWeight[index]));
            }
        }
        else if (vehicle.Fields.ContainsAll(PvrVehicleDetailFlags.Class | PvrVehicleDetailFlags.Speed | PvrVehicleDetailFlags.Length | PvrVehicleDetailFlags.Wheelbase))
        {
            initialFields.Add("C");
            AppendSpeedAndClassDetails(initialFields, vehicle);
            for (var index = 1; index < vehicle.NumberOfAxles; index++)
            {
                initialFields.Add(GetConvertedLengthString(@record.Vehicle.Wheelbase[index - 1]));
            }
        }
        else if (vehicle.Fields.ContainsAll(PvrVehicleDetailFlags.Speed) && vehicle.Fields.ContainsAny(PvrVehicleDetailFlags.Class | PvrVehicleDetailFlags.Length | PvrVehicleDetailFlags.Axles))
        {
            initialFields.Add("T");
            AppendSpeedAndClassDetails(initialFields, vehicle);
        }
        else
        {
            initialFields.AddRange(new[]{"V",string.Empty});
        }
        writer.WriteLine(string.Join("|", initialFields));
    }

    /// <summary>
    /// Adds an empty field, then speed and length after unit conversion, with class and axle count
    /// as they are; ToField decides how a missing value is written.
    /// </summary>
    private void AppendSpeedAndClassDetails(List<string> fields, Vehicle vehicle)
    {
        fields.AddRange(new[]{string.Empty, ConvertedSpeedValue(vehicle.Speed).ToField(), vehicle.Class.ToField(), vehicle.NumberOfAxles.ToField(), GetConvertedLength(vehicle.MagneticLength).ToField()});
    }
}
