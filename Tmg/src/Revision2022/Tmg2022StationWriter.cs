/*
 * Builds one pipe-delimited station description line for each array of a device: the fields of the
 * 2013 station record in its order, each value its own field as the other 2022 records write them
 * (the station identification, direction and lane apart), with no padding and an empty field where
 * a value is missing. Each line is stored under its station, direction, lane and year, cut from the
 * line's fields as ProcessReadLine cuts them from lines read back, so a rebuilt station replaces its
 * older line and the other stations read from the file stay in place.
 */
using System;
using System.Globalization;
using Microsoft.Extensions.Logging;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using DorriVia;
using Tmg.StationDescription;

namespace Tmg.Revision2022;

internal class Tmg2022StationWriter(IDataPersistence persistUsing) : TmgStationWriterBase(persistUsing)
{
    private const int FieldCount = 37;

    public override void AddDetailsFor(IDevice device, ISite site, int year)
    {
        var common = new WriterCommon(site, PersistUsing);
        // Lane counts must be filled in before the lane count lookups below use them.
        common.PopulateNumberOfLanesCount(device);
        // With combined directions, as in the 2013 record, no line is added.
        if (common.Details.CombineByDirection)
        {
            return;
        }

        var details = common.Details;
        // Permanent stations write method code 2 and all other station types write 3, for volume
        // and for class.
        var method = common.Site.SiteType == StationType.Permanent ? "2" : "3";
        foreach (var array in device.GetArrayDetails())
        {
            // A missing primary direction gives index -1 for the lane count lookup.
            var lanes = common.LaneCount[array.Value.PrimaryDirection.GetValueOrDefault(-1)];
            var weighed = lanes.MonitoredForWeight > 0;
            var fields = new[]
            {
                "S", common.GetStateCode(), Field(details.TmgStationIdentification), common.DirectionCodeForArray(array.Key),
                Field(common.GetDetailsForArray(array.Key).Lane), Year(year), Field(details.FunctionalClassificationCode),
                Field(lanes.TotalInDirection), details.UsedForTmas ? "Y" : "N", Field(lanes.MonitoredForVolume), method,
                Field(lanes.MonitoredForClass), method, Field(details.VehicleClassificationAlgorithm), Field(details.VehicleClassificationScheme),
                // Weighing method and calibration are left empty when no lane is weighed.
                Field(lanes.MonitoredForWeight), weighed ? Field(details.WeightMethod) : string.Empty, weighed ? Field(details.WeightCalibration) : string.Empty,
                Field(details.DataRetrieval), Field(details.PrimarySensorType), Field(details.SecondarySensorType), Field(details.PrimaryPurpose),
                Field(details.LrsIdentification), Field(details.LrsLocationPoint),
                // Latitude and longitude in millionths of a degree, the longitude without its sign.
                (common.Site.Location.Latitude * 1000000.0).ToString("0", CultureInfo.InvariantCulture),
                (Math.Abs(common.Site.Location.Longitude) * 1000000.0).ToString("0", CultureInfo.InvariantCulture),
                Field(details.ShrpSiteIdentification), Field(details.PreviousTmgStationId), Year(details.YearEstablished), Year(details.YearDiscontinued),
                common.GetCountyCode(), Field(details.HpmsSampleType), Field(details.HpmsIdentification), details.PartOfNationalHighwaySystem ? "Y" : "N",
                // The route type code is the enum's value plus one; an unsigned route has no number.
                Field(Convert.ToInt16(details.PostedRouteType, CultureInfo.InvariantCulture) + 1),
                details.PostedRouteType == RouteSigningType.NotSigned ? string.Empty : Field(details.PostedRouteNumber),
                Field(details.TmgLocationDescription)
            };
            StationDetails[KeyOf(fields)] = string.Join("|", fields);
        }
    }

    protected override void ProcessReadLine(string line)
    {
        // Only lines of the full field count are kept; any other line is logged and skipped.
        var fields = line.Split('|');
        if (fields.Length == FieldCount)
        {
            StationDetails[KeyOf(fields)] = line;
        }
        else
        {
            IncorrectFieldCount(Logger, fields.Length, null);
        }
    }

    /// <summary>Station identification, direction, lane and year.</summary>
    private static string KeyOf(string[] fields) => string.Join("|", fields, 2, 4);

    private static readonly Action<ILogger, int, Exception> IncorrectFieldCount =
        LoggerMessage.Define<int>(LogLevel.Warning, new EventId(), "Line had {Count} fields, which is not a station record. Ignoring.");

    /// <summary>The value without the blanks that pad the stored details; empty when missing.</summary>
    private static string Field(object value) => Convert.ToString(value, CultureInfo.InvariantCulture)?.Trim() ?? string.Empty;

    /// <summary>Non-positive years are missing.</summary>
    private static string Year(int year) => year > 0 ? Field(year) : string.Empty;
}
