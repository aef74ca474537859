/*
 * Builds fixed-width station description lines, one per detector array of a site, and keeps them
 * in a sorted map keyed by a ten-character slice of each line. AddDetailsFor assembles each line
 * field by field from a WriterCommon created for the site and its lane counts. Read loads lines of
 * the expected length from an existing file. Lines read earlier and lines built later share the
 * map, so a later line replaces an earlier one with the same key. Write emits all held lines in
 * key order, flushes and empties the map, so each file needs its own reads and adds before it is
 * written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using log4net;

using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Common.Text;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.Common;

using Tmg;
using Tmg.StationDescription;

namespace Tormera.Tmg2001.StationDescription
{
    public class Tmg2001StationWriter
    {
        /// <summary>
        /// Read treats only lines of exactly this length as station lines and skips all others.
        /// </summary>
        private const int StaLineLength = 167;

        private readonly IDataPersistence _persistUsing;
        /// <summary>
        /// A sorted map makes Write output ordered by key, whatever order sites were added or lines
        /// were read in.
        /// </summary>
        private readonly IDictionary<string, string> _stationDetails = new SortedDictionary<string, string>();
        private readonly ILog _logger = LogManager.GetLogger(typeof(TmgStationWriter));

        /// <summary>
        /// Initializes a new instance of the <see cref="Tmg2001StationWriter"/> class.
        /// </summary>
        /// <param name="persistUsing">How to get ADR file contents.</param>
        public Tmg2001StationWriter(IDataPersistence persistUsing)
        {
            _persistUsing = persistUsing;
        }

        /// <summary>
        /// Writes every held line, then flushes and clears the map.
        /// </summary>
        internal void Write(IWriter writer)
        {
            foreach (var station in _stationDetails.Values)
            {
                writer.WriteLine(station);
            }

            writer.Flush();

            // Clearing after the flush means a second Write with no new adds outputs nothing, and
            // no line is repeated across files.
            _stationDetails.Clear();
        }

        /// <summary>
        /// Add station details from a device.
        /// </summary>
        /// <param name="device">The device to add details from.</param>
        /// <param name="site">The site to add details from.</param>
        /// <param name="year">The year of data for the site.</param>
        public void AddDetailsFor(IDevice device, ISite site, int year)
        {
            var common = new WriterCommon(site, _persistUsing);
            // Lane counts must be filled in before the loop, because LaneCount is indexed below
            // for each array's direction.
            common.PopulateNumberOfLanesCount(device);
            if (common.Details.CombineByDirection)
            {
            }
            else
            {
                // Each array of the site's device yields one line; the array key selects the
                // station code written at the start.
                foreach (var item in site.Device.GetArrayDetails())
                {
                    var builder = new FieldWriter();
                    builder.Append("S");
                    builder.Append(common.GetStateCode());
                    builder.Append(common.GetStationCodeForArray(item.Key));
                    AppendYear(builder, year);
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,2}",
                        common.Details.LegacyFunctionalClassificationCode);

                    // An array with no primary direction looks up its lane counts under -1.
                    var primaryDirection = item.Value.PrimaryDirection.GetValueOrDefault(-1);
                    var laneCounts = common.LaneCount[primaryDirection];
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0:0}",
                        laneCounts.TotalInDirection);
                    // 'T' when the station is used for TMAS, otherwise 'N'.
                    builder.Append(common.Details.UsedForTmas ? 'T' : 'N');
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:0}", laneCounts.MonitoredForVolume);
                    // Portable sites are coded '2' and every other site type '3'; the class field
                    // below repeats the same rule.
                    builder.Append(common.Site.SiteType == StationType.Portable ? '2' : '3');

                    builder.Append('N');
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:0}", laneCounts.MonitoredForClass);
                    builder.Append(common.Site.SiteType == StationType.Portable ? '2' : '3');
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,1}",
                        common.Details.VehicleClassificationAlgorithm);
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,2}",
                        common.Details.VehicleClassificationScheme);
                    // 'T' when the SHRP identification is null, empty or whitespace, otherwise
                    // 'B'.
                    builder.Append(string.IsNullOrWhiteSpace(common.Details.ShrpSiteIdentification) ? 'T' : 'B');
                    // With weight lanes the field is the lane count followed by the method and
                    // calibration codes. Without them, '0' and two spaces give the same width as a
                    // single-digit count with its two one-character codes.
                    if (laneCounts.MonitoredForWeight > 0)
                    {
                        builder.AppendFormat(
                            CultureInfo.InvariantCulture,
                            "{0:0}{1,1}{2,1}",
                            laneCounts.MonitoredForWeight,
                            common.Details.WeightMethod,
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
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,12}",
                        common.Details.LrsIdentification.Substring(0, Math.Min(12, common.Details.LrsIdentification.Length)));
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,6}",
                        common.Details.LrsLocationPoint.Substring(0, Math.Min(6, common.Details.LrsLocationPoint.Length)));
                    // Degrees are scaled to millionths: a latitude of 45.123456 is written as
                    // 45123456.
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0:00000000}", common.Site.Location.Latitude * 1000000);
                    // The longitude sign is dropped and the value is padded to nine digits:
                    // -93.123456 becomes 093123456.
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0:000000000}",
                        Math.Abs(common.Site.Location.Longitude) * 1000000);
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,4}",
                        common.Details.ShrpSiteIdentification);
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,6}",
                        common.Details.PreviousTmgStationId);
                    // Both years are written as two-digit fields; a year of zero or less passes
                    // null instead, as in AppendYear.
                    AppendYear(builder, common.Details.YearEstablished);
                    AppendYear(builder, common.Details.YearDiscontinued);

                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,3}", common.GetCountyCode());
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,1}", common.Details.HpmsSampleType);
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0,12}", common.Details.HpmsIdentification);
                    builder.Append(common.Details.PartOfNationalHighwaySystem ? 'Y' : 'N');
                    AppendRouteInformation(
                        builder,
                        common.Details.PostedRouteType,
                        common.Details.PostedRouteNumber);
                    AppendRouteInformation(
                        builder,
                        common.Details.ConcurrentRouteType,
                        common.Details.ConcurrentRouteNumber);

                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        "{0,-50}",
                        common.Details.TmgLocationDescription);
                    // The key is the ten characters starting at offset 3, the same slice Read
                    // takes, so a rebuilt line replaces a read line for the same key.
                    var stationId = builder.ToString(3, 10);
                    var staLine = builder.ToString();

                    // The indexer overwrites an existing key instead of throwing on a duplicate.
                    _stationDetails[stationId] = staLine;
                }
            }
        }

        private void AppendRouteInformation(FieldWriter builder, RouteSigningType routeType, string routeNumber)
        {
            // The enum is converted to its numeric value and written with the "0" format.
            builder.AppendFormat(
                CultureInfo.InvariantCulture,
                "{0:0}",
                Convert.ToInt16(routeType, CultureInfo.InvariantCulture));
            // When there is no route type, eight spaces take the place of the route number;
            // otherwise the number is right-aligned in eight characters.
            if (routeType == RouteSigningType.None)
            {
                builder.Append("        ");
            }
            else
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0,8}", routeNumber);
            }
        }

        private void AppendYear(FieldWriter builder, int year)
        {
            // Only the last two digits are passed: 2023 gives 23 and 2005 gives 5 for the
            // two-character field; zero or negative years pass null.
            builder.AppendField(year <= 0 ? null : (int?)(year % 100), 2);
        }

        public void Read(TextReader reader)
        {
            // Reading stops at the end of input or at the first empty line, so any lines after a
            // blank line are not loaded.
            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
            {
                if (line.Length == StaLineLength)
                {
                    var stationId = line.Substring(3, 10);
                    // This is the same key slice that AddDetailsFor uses, so a later line with the
                    // same key replaces an earlier one.
                    _stationDetails[stationId] = line;
                }
                else
                {
                    _logger.DebugFormat("Line length was {0} which is not valid. Ignoring.", line.Length);
                }
            }
        }
    }
}
