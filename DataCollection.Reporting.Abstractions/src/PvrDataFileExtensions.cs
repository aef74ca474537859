using System;
using System.Globalization;
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Core.Converters;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.Properties;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Extension methods for working with <see cref="PvrDataFile"/>.
    /// </summary>
    public static class PvrDataFileExtensions
    {
        /// <summary>
        /// Bins the PVR file to specified interval for a given study.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="interval">The interval in which to bin.</param>
        /// <param name="study">The study.</param>
        /// <param name="flowMapping">The flow mapping.</param>
        /// <returns>The counts per specified interval for each flow in the study.</returns>
        public static AdrBinnedDataFile ConvertToBinned(
            this PvrDataFile pvrFile, 
            int interval, 
            BinnedStudy study, 
            FlowToChannelMapping flowMapping = FlowToChannelMapping.Flow)
        {
            var processor = new VehicleBinner
                {
                    MainInterval = interval,
                    Study = study,
                    FlowToChannelMapping = flowMapping
                };
            return processor.Process(pvrFile);
        }
        /// <summary>
        /// Gets the reportable binned data.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="interval">The interval.</param>
        /// <param name="study">The study.</param>
        /// <param name="flowMapping">The flow mapping.</param>
        /// <param name="site">The site.</param>
        /// <returns>Converts a single <see cref="PvrDataFile"/> to reportable binned data <see cref="IReportableBinnedData"/>.</returns>
        public static IReportableBinnedData GetReportableBinnedData(
            this PvrDataFile pvrFile,
            int interval,
            BinnedStudy study,
            FlowToChannelMapping flowMapping = FlowToChannelMapping.Flow,
            ISite site = null)
        {
            var processor = new VehicleBinner
            {
                MainInterval = interval,
                Study = study,
                FlowToChannelMapping = flowMapping
            };

            SpeedStudySummary studySummary = null;
            bool hasSpeed = study.Headings.Any(p => p.Type == BinnedStudyHeadingType.Speed);
            if (hasSpeed)
            {
                studySummary = new SpeedStudySummary(processor);
            }

            AdrBinnedDataFile processedData = processor.Process(pvrFile);

            if (hasSpeed)
            {
                var reportableData = new ReportableBinnedSpeedData(
                    processedData.GetReportableDataFromStudy(0, site));

                var speedConverter = new SpeedConverter();

                foreach (var item in studySummary.AverageSpeed)
                {
                    item.UserUnitConverter = speedConverter;
                    item.UserUnitConverterParameter = SpeedConverterParameter.ApplicationDefaults.WithoutUnits;
                    reportableData.AverageSpeed.Add(item);
                }

                foreach (var item in studySummary.SpeedPercentile)
                {
                    item.UserUnitConverter = speedConverter;
                    item.UserUnitConverterParameter = SpeedConverterParameter.ApplicationDefaults.WithoutUnits;
                    reportableData.SpeedPercentile.Add(item);
                }
                if (studySummary.SpeedPercentileSummary != null)
                {
                    SpeedPercentile percentile85Sample = reportableData.SpeedPercentiles.FirstOrDefault(p => p.Percentile == 85);
                    if(percentile85Sample != null)
                    {
                        percentile85Sample.SpeedPercentileSummary = studySummary.SpeedPercentileSummary;
                        percentile85Sample.SpeedPercentileSummary.UserUnitConverter = speedConverter;
                        percentile85Sample.SpeedPercentileSummary.UserUnitConverterParameter =
                            SpeedConverterParameter.ApplicationDefaults.WithoutUnits;
                    }
                }

                const int rangeSize = 10;
                PaceDetail paceInformation = studySummary.GetPaceDetails(rangeSize);
                if (paceInformation.TotalCount > 0)
                {
                    reportableData.Parameters.AddParameter(new ReportParameter("PaceRange", string.Format(CultureInfo.CurrentCulture, "{0} - {1}", paceInformation.StartSpeed, paceInformation.StartSpeed + rangeSize - 1)));
                    reportableData.Parameters.AddParameter(new ReportParameter("PaceCount", Convert.ToSingle(paceInformation.InBandCount)));
                    reportableData.Parameters.AddParameter(new ReportParameter("PacePercentage", Convert.ToSingle(paceInformation.InBandCount) / paceInformation.TotalCount));
                }
                else
                {
                    reportableData.Parameters.AddParameter(new ReportParameter("PaceRange", "Not Available"));
                    reportableData.Parameters.AddParameter(new ReportParameter("PaceCount", Convert.ToSingle(paceInformation.InBandCount)));
                    reportableData.Parameters.AddParameter(new ReportParameter("PacePercentage", "Not Available"));
                }

                return reportableData;
            }

            return processedData.GetReportableDataFromStudy(0, site);
        }

        /// <summary>
        /// Gets the reportable vehicle data.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="vehicleMatches">The vehicle matches. Provide a <see cref="Predicate{Vehicle}"/> to filter the results.</param>
        /// <param name="site">The site.</param>
        /// <returns>Convert a single <see cref="PvrDataFile"/> to <see cref="ReportableVehicleData"/>.</returns>
        public static ReportableVehicleData GetReportableVehicleData(
            this PvrDataFile pvrFile,
            Predicate<Vehicle> vehicleMatches = null,
            ISite site = null)
        {
            var matcher = vehicleMatches ?? (v => true);
            var returnValue = new ReportableVehicleData
                                  {
                                      Start = pvrFile.Started,
                                      End = pvrFile.ActualFinished,
                                      AvailableVehicleDetails = pvrFile.Fields,
                                      Vehicles = pvrFile.Vehicles.Where(v => matcher(v)).ToList()
                                  };
            pvrFile.AddApplicableEntriesToParameterDictionary(returnValue.Parameters);
            returnValue.IsCustomValidationAllowed = (pvrFile.ActualFinished - pvrFile.Started).Days <= 1;
            returnValue.Parameters.AddParameter(new ReportParameter("ReportDataFrom", pvrFile.Started));
            returnValue.Parameters.AddParameter(new ReportParameter("ReportDataTo", pvrFile.ActualFinished));

            // query the FileDetails for FlowNumbers
            for (int i = 0; i < pvrFile.GetNumberOfFlowsInSystem(); i++)
            {
                FlowDetails lane = pvrFile.GetDetailsForFlow(i);
                var flowInFile = lane.ArrayNumber + 1;
                string value = Properties.Resources.Lane + " {0}".FormatWith(flowInFile);
                string reportLabel = StandardReportParameter.StandardLabel("Lane", lane.ArrayNumber);
                if (!returnValue.Parameters.ContainsKey(reportLabel))
                {
                    returnValue.Parameters.AddParameter(new ReportParameter(reportLabel, value));
                }
                string arrayText = lane.ArrayType.LabelForFlow(lane.FlowWithinArray);
                if (!string.IsNullOrEmpty(arrayText))
                {
                    value += " ({0})".FormatWith(arrayText);
                }
                returnValue.Parameters.AddParameter(
                    new ReportParameter(StandardReportParameter.StandardLabel("FlowNumber", i), value));
            }
            if (site != null) returnValue.Site = site;
            return returnValue;
        }

        /// <summary>
        /// Appends the vehicles to report data.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="reportableVehicleData">The reportable vehicle data.</param>
        /// <param name="vehicleMatches">The <see cref="Predicate{Vehicle}"/> to include.</param>
        public static void AppendVehiclesTo(
            this PvrDataFile pvrFile,
            ReportableVehicleData reportableVehicleData,
            Predicate<Vehicle> vehicleMatches = null)
        {
            ValidateParameter.IsNotNull(() => reportableVehicleData);
            var matcher = vehicleMatches ?? (v => true);

            reportableVehicleData.Vehicles.AddRange(pvrFile.Vehicles.Where(v => matcher(v)));
            UpdateAvailableTimespan(pvrFile, reportableVehicleData);
        }
        /// <summary>
        /// Updates the available timespan.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="reportableData">The reportable data.</param>
        internal static void UpdateAvailableTimespan(this PvrDataFile pvrFile, IReportableDataInternal reportableData)
        {
            ValidateParameter.IsNotNull(() => reportableData);

            if (reportableData.Start > pvrFile.Started) reportableData.Start = pvrFile.Started;
            if (reportableData.End < pvrFile.ActualFinished) reportableData.End = pvrFile.ActualFinished;
            reportableData.Parameters["ReportDataFrom"] = new ReportParameter("ReportDataFrom", reportableData.Start);
            reportableData.Parameters["ReportDataTo"] = new ReportParameter("ReportDataTo", reportableData.End);
        }
        /// <summary>
        /// Gets the available study details associated with the <see cref="PvrDataFile"/>.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <returns>The <see cref="ISite"/> the file is associated with.</returns>
        public static ISite GetSiteDetailsFromDatabase(this PvrDataFile pvrFile)
        {
            string siteId = pvrFile.SiteID;
            string stationId = pvrFile.StationID;
            ISite returnValue = null;
            try
            {
                ISiteRepository repository = ObjectFactory.TryGetInstance<ISiteRepository>();
                if (repository != null)
                {
                    returnValue = repository.GetSiteFor(siteId, stationId);
                }
            }
            catch (NullReferenceException)
            {
            }
            return returnValue;
        }
        /// <summary>
        /// Converts <see cref="PvrDataFile"/> to <see cref="ReportableVehicleData"/> populating the Site Details from the database.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="vehicleMatches">The <see cref="Predicate{Vehicle}"/> to include.</param>
        /// <returns>The <see cref="ReportableVehicleData"/> that was generated from the <see cref="PvrDataFile"/>.</returns>
        public static ReportableVehicleData GetReportableVehicleDataPopulatingSiteFromDatabase(
            this PvrDataFile pvrFile, 
            Predicate<Vehicle> vehicleMatches = null)
        {
            vehicleMatches ??= f => true;
            try
            {
                ISite site = GetSiteDetailsFromDatabase(pvrFile);
                return GetReportableVehicleData(pvrFile, vehicleMatches, site);
            }
            catch(NullReferenceException)
            {
                throw;
            }
            return null;
        }

        /// <summary>
        /// Gets the reportable calibration factor data.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="vehicleMatches">The vehicle matches.</param>
        /// <param name="site">The site.</param>
        /// <returns>
        /// The <see cref="ReportableCalibrationFactorData" />.
        /// </returns>
        /// <remarks>Currently not calculating anything.</remarks>
        public static ReportableCalibrationFactorData GetReportableCalibrationFactorData(
            this PvrDataFile pvrFile,
            Predicate<Vehicle> vehicleMatches = null,
            ISite site = null)
        {
            var returnValue = new ReportableCalibrationFactorData
            {
            Start = pvrFile.Started,
            End = pvrFile.ActualFinished
            };

            if (site != null) returnValue.Site = site;
            return returnValue;
        }

        /// <summary>
        /// Gets the reportable calibration factor populating site from the database.
        /// </summary>
        /// <param name="pvrFile">The PVR file.</param>
        /// <param name="vehicleMatches">The vehicle matches.</param>
        public static ReportableCalibrationFactorData GetReportableCalibrationFactorPopulatingSiteFromDatabase(this PvrDataFile pvrFile, Predicate<Vehicle> vehicleMatches = null)
        {
            string siteId = pvrFile.SiteID;
            string stationId = pvrFile.StationID;
            ISite site = null;

            vehicleMatches ??= f => true;
            try
            {
                ISiteRepository repository = ObjectFactory.TryGetInstance<ISiteRepository>();
                if (repository != null)
                {
                    site = repository.GetSiteFor(siteId, stationId);
                }
                return GetReportableCalibrationFactorData(pvrFile, vehicleMatches, site);
            }
            catch (NullReferenceException)
            {
            }
            return null;
        }
    }
}
