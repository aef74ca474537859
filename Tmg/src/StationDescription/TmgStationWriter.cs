/*
 * Builds one fixed-width station description line for each array of a device. It uses site
 * details, lane counts by direction and the site location. Each line is stored under a key cut
 * from the line itself, at the same place where ProcessReadLine cuts it from lines read back. A
 * rebuilt station therefore replaces its older line, and other stations read from the file stay in
 * place. Read lines are kept only if they have the full record length.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Extensions.Logging;
using Tormera.Common;
using Tormera.Common.Text;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace Tmg.StationDescription
{
    public class TmgStationWriter : TmgStationWriterBase
    {
        public TmgStationWriter(IDataPersistence persistUsing) 
            : base(persistUsing)
        {
        }

        public override void AddDetailsFor(IDevice device, ISite site, int year)
        {
            var common = new WriterCommon(site, PersistUsing);
            // Lane counts must be filled in before the lane count lookups below use them.
            common.PopulateNumberOfLanesCount(device);
            // With combined directions, this method adds no line.
            if (common.Details.CombineByDirection)
            {
            }
            else
            {
                foreach (KeyValuePair<int, ArrayDetails> Class in device.GetArrayDetails())
                {
                    var builder = new FieldWriter();
                    builder.Append("S");
                    builder.Append(common.GetStateCode());
                    builder.Append(common.GetStationCodeForArray(Class.Key));
                    AppendYear(builder, year);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,2}", common.Details.FunctionalClassificationCode);
                    // A missing primary direction gives index -1 for the lane count lookup.
                    int index = Class.Value.PrimaryDirection.GetValueOrDefault(-1);
                    LaneCounts countByDirection = common.LaneCount[index];
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:0}", countByDirection.TotalInDirection);
                    builder.Append(common.Details.UsedForTmas ? 'Y' : 'N');
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:0}", countByDirection.MonitoredForVolume);
                    // Permanent stations write method code 2 and all other station types write 3.
                    // The same rule is repeated for the class method below.
                    builder.Append((common.Site.SiteType == StationType.Permanent) ? '2' : '3');
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:0}", countByDirection.MonitoredForClass);
                    builder.Append((common.Site.SiteType == StationType.Permanent) ? '2' : '3');
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,1}", common.Details.VehicleClassificationAlgorithm);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,2}", common.Details.VehicleClassificationScheme);
                    // When no lanes are weighed, "0  " fills the count, method and calibration
                    // positions, so the later fields stay in their place.
                    if (countByDirection.MonitoredForWeight > 0)
                    {
                        builder.AppendFormat(CultureInfo.InvariantCulture, "{0:0}{1,1}{2,1}", countByDirection.MonitoredForWeight, common.Details.WeightMethod,
                            common.Details.WeightCalibration);
                    }
                    else
                    {
                        builder.Append("0  ");
                    }
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,1}", common.Details.DataRetrieval);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,1}", common.Details.PrimarySensorType);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,1}", common.Details.SecondarySensorType);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,1}", common.Details.PrimaryPurpose);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,60}", common.Details.LrsIdentification);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,8}", common.Details.LrsLocationPoint);
                    // Latitude is scaled to millionths of a degree, so 45.123456 becomes 45123456.
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:00000000}", (common.Site.Location.Latitude * 1000000.0));
                    // The longitude sign is dropped before scaling, so -122.5 becomes 122500000 in
                    // nine digits.
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:000000000}", (Math.Abs(common.Site.Location.Longitude) * 1000000.0));
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,4}", common.Details.ShrpSiteIdentification);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,6}", common.Details.PreviousTmgStationId);
                    AppendYear(builder, common.Details.YearEstablished);
                    AppendYear(builder, common.Details.YearDiscontinued);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,3}", common.GetCountyCode());
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,1}", common.Details.HpmsSampleType);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,12}", common.Details.HpmsIdentification);
                    builder.Append(common.Details.PartOfNationalHighwaySystem ? 'Y' : 'N');
                    AppendRouteInformation(builder, common.Details.PostedRouteType, common.Details.PostedRouteNumber);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,-50}", common.Details.TmgLocationDescription);
                    // The key uses the same cut as ProcessReadLine, so a rebuilt line replaces the
                    // line read from the file for that station.
                    string key = builder.ToString(3, 10); // Station Id + vehicle class sch indicator + array
                    string val = builder.ToString();
                    StationDetails[key] = val;
                }
            }
        }

        protected override void ProcessReadLine(string line)
        {
            // Only lines of the full 213-character record length are kept; any other length is
            // logged and skipped.
            if (line.Length == 213)
            {
                string key = line.Substring(3, 10);
                StationDetails[key] = line;
            }
            else
            {
                IncorrectLineLength(Logger, line.Length, null);
            }
        }

        /// <summary>
        /// A cached logging delegate, so each warning does not have to parse the message template
        /// again.
        /// </summary>
        private static readonly Action<ILogger, int, Exception> IncorrectLineLength =
            LoggerMessage.Define<int>(LogLevel.Warning, new EventId(), "Line length was {Length} which is not valid. Ignoring.");

        private static void AppendYear(FieldWriter builder, int year)
        {
            // Non-positive years are passed as null, so the 4-wide field gets FieldWriter's empty
            // form and not "0".
            builder.AppendField(year > 0 ? year : ((int?)null), 4);
        }

        private static void AppendRouteInformation(FieldWriter builder, RouteSigningType routeType, string routeNumber)
        {
            // The route type code is the enum's numeric value plus one, so value 0 is written as
            // "01".
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0:00}", (Convert.ToInt16(routeType, CultureInfo.InvariantCulture) + 1)); // [57-58]
            if (routeType == RouteSigningType.NotSigned)
            {
                // Eight spaces keep the width of the route number field when the route is not
                // signed.
                builder.Append("        ");
            }
            else
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0,8}", routeNumber); // [59-66]
            }
        }
    }
}
