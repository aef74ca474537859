/*
 * Extension methods that attach site information and standard report parameters to binned report
 * data. PopulateSiteData first asks a site repository resolved from the container for the site. If
 * none results, it builds a placeholder site of type "NullDevice" from metadata returned by a
 * metadata provider, and copies sensor array types, directions and the study's flow mapping into
 * it. AddStandardReportParametersForStudy writes count and label parameters for the column, row
 * and section headings (heading indexes 0, 1 and 2), plus ActiveChannelCount, which the fallback
 * path of PopulateSiteData reads. DetermineOverSpeedLimitIndex derives a bin index from an
 * optional SpeedLimit parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;
using DataCollection.Reporting.Abstractions.Properties;
using log4net;
using Newtonsoft.Json.Linq;
using Tormera.Common;
using Tormera.Common.Metadata;
using StructureMap;

namespace DataCollection.Reporting.Abstractions
{
    public static class ReportableBinnedDataExtensions
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ReportableBinnedDataExtensions));

        /// <summary>
        /// SiteId and StationId are read before the try block, so any failure reading them is not
        /// absorbed by the catch clauses below.
        /// </summary>
        public static void PopulateSiteData(this ReportableBinnedData reportableBinnedData)
        {
            var siteId = reportableBinnedData.Parameters["SiteId"].Value;
            var stationId = reportableBinnedData.Parameters["StationId"].Value;
            // Stays false only when one of the three caught exception types escapes the lookup,
            // which triggers the warning at the end. Any other exception type propagates to the
            // caller.
            var wasDataRetrieved = false;
            try
            {
                // If no repository is registered, or a caught exception occurs there, Site keeps
                // its earlier value. A null Site is what selects the metadata fallback.
                AttemptToPopulateSiteAndDeviceFromDatabase(reportableBinnedData, siteId, stationId);
                if (reportableBinnedData.Site == null)
                {
                    Logger.Debug("Site not located via SiteRepository. Querying available metadata providers.");
                    // The fallback needs an ActiveChannelCount parameter, such as the one
                    // AddStandardReportParametersForStudy adds.
                    var partialMetadata = new JObject
                                          {
                                              { "SiteId", siteId },
                                              { "StationNumber", stationId },
                                              { "ChannelCount", reportableBinnedData.Parameters["ActiveChannelCount"].Value }
                                          };
                    IMetadataProvider metadataProvider;
                    // A failure constructing the consolidated provider is logged, and the default
                    // provider is used instead, so the metadata lookup still proceeds.
                    try
                    {
                        metadataProvider = new ConsolidatedMetadataProvider();
                    }
                    catch (Exception e)
                    {
                        Logger.Error("Error creating metadata provider. Some metadata may not be available.", e);
                        metadataProvider = new DefaultMetadataProvider();
                    }

                    var updatedMetadata = metadataProvider.GetUpdatedMetadata(partialMetadata);
                    var settings = new AdrDeviceSettings
                                   {
                                       DeviceGroup = updatedMetadata["SiteId"].Value<string>(),
                                       DeviceId = updatedMetadata["StationNumber"].Value<string>()
                                   };
                    var sensorArrays = reportableBinnedData.SensorArray.ToArray();

                    // Convert.ToByte throws OverflowException above 255 arrays. That exception
                    // type is not caught here.
                    var activeArrayCount = Convert.ToByte(sensorArrays.Length);
                    settings.StudyConfiguration.ArraySettings.ActiveArrayCount = activeArrayCount;
                    // Array details are addressed from slot 1. With two sensor arrays, array 0
                    // goes to ArrayDetails[1] and array 1 to ArrayDetails[2].
                    for (var i = 0; i < activeArrayCount; ++i)
                    {
                        ArrayDetails arrayDetails = settings.StudyConfiguration.ArraySettings.ArrayDetails[i + 1];
                        arrayDetails.ArrayType = sensorArrays[i];
                    }

                    if (updatedMetadata.ContainsKey("Directions"))
                    {
                        var arrayDirections = updatedMetadata["Directions"].ToObject<List<int>>();
                        // Directions are applied all or nothing. With 3 arrays and 2 directions,
                        // an error is logged and no direction is set.
                        if (arrayDirections.Count != activeArrayCount)
                        {
                            Logger.Error("Wrong number of directions returned by metadata provider.");
                        }
                        else
                        {
                            for (var i = 0; i < settings.StudyConfiguration.ArraySettings.ActiveArrayCount; ++i)
                            {
                                var arrayDetails = settings.StudyConfiguration.ArraySettings.ArrayDetails[i + 1];
                                arrayDetails.PrimaryDirection = arrayDirections[i];
                            }
                        }
                    }

                    // The device settings travel to the site as the string produced by
                    // settings.ToString().
                    var newSite = new Site
                                  {
                                      DeviceDetail = new DeviceDetail
                                                     {
                                                         Type = "NullDevice",
                                                         SiteId = siteId,
                                                         StationNumber = stationId,
                                                         Name = updatedMetadata["Name"].Value<string>(),
                                                         SettingsAsString = settings.ToString()
                                                     }
                                  };
                    if (newSite.Device is NullDevice newDevice)
                    {
                        // Work around bug incorrectly setting StudyConfig to default
                        newDevice.StudyConfiguration = settings.StudyConfiguration;
                    }

                    // A JObject returns null for a missing key, so the ?. operators leave County
                    // or State null when only the other key is present.
                    if (updatedMetadata.ContainsKey("County") || updatedMetadata.ContainsKey("State"))
                    {
                        newSite.Location = new Location
                                           {
                                               County = updatedMetadata["County"]?.Value<string>(),
                                               State = updatedMetadata["State"]?.Value<string>()
                                           };
                    }

                    reportableBinnedData.Site = newSite;
                    // The study's flow mapping is copied into StudyDetails[1] only when the device
                    // carries a study configuration.
                    if (reportableBinnedData.Site.Device.StudyConfiguration != null)
                    {
                        reportableBinnedData.Site.Device.StudyConfiguration.BinnedData.StudyDetails[1].FlowMapping =
                                new FlowMappingDetails(reportableBinnedData.Study.FlowMapping);
                    }
                }

                // This line is reached on both paths, whether the site came from the repository or
                // from metadata.
                wasDataRetrieved = true;
            }
            catch (StructureMapException)
            {
            }
            catch (System.NullReferenceException)
            {
            }
            catch (KeyNotFoundException)
            {
            }

            if (!wasDataRetrieved)
            {
                Logger.WarnFormat(Resources.NoSiteInformationAvailable, siteId, stationId);
            }
        }

        /// <summary>
        /// Resolves ISiteRepository with TryGetInstance and does nothing when none is registered.
        /// Site is assigned before report parameters are populated, so a failure while populating
        /// them still leaves the site set. The same three exception types are absorbed here, so
        /// PopulateSiteData continues to its null-Site check.
        /// </summary>
        private static void AttemptToPopulateSiteAndDeviceFromDatabase(ReportableBinnedData reportableBinnedData,
                                                                       string siteId,
                                                                       string stationId)
        {
            try
            {
                var site = Tormera.Common.ObjectFactory.TryGetInstance<ISiteRepository>();
                if (site != null)
                {
                    var newDevice = site.GetSiteFor(siteId, stationId);
                    reportableBinnedData.Site = newDevice;
                    reportableBinnedData.PopulateReportParametersForSite(newDevice);
                }
            }
            catch (StructureMapException)
            {
            }
            catch (System.NullReferenceException)
            {
            }
            catch (KeyNotFoundException)
            {
            }
        }

        /// <summary>
        /// The labels come from GetHeadingText(index). The bin value passed to each lambda is
        /// ignored.
        /// </summary>
        public static void AddStandardReportParametersForStudy(this IReportableBinnedData reportableData, BinnedStudy study)
        {
            var columnHeading = study.Headings[0];
            reportableData.AddStandardColumnParameters((index, value) => columnHeading.GetHeadingText(index), columnHeading.Limits);

            var rowHeading = study.Headings[1];
            reportableData.AddStandardRowParameters((index, value) => rowHeading.GetHeadingText(index), rowHeading.Limits);

            var sectionHeading = study.Headings[2];
            reportableData.AddStandardSectionParameters((index, value) => sectionHeading.GetHeadingText(index), sectionHeading.Limits);

            // This uses GetOrCreateHeadingInfoFor, whereas DetermineOverSpeedLimitIndex uses
            // GetHeadingInfoFor and returns early on null.
            reportableData.Parameters.AddParameter(new ReportParameter("ActiveChannelCount", study.GetOrCreateHeadingInfoFor(BinnedStudyHeadingType.Channel).Limits.Length));
        }

        /// <summary>
        /// Adds parameters that correspond to Column headings and labels from their corresponding study information.
        /// <paramref name="valueToString"/> Converts label values to their corresponding string representation.
        /// <paramref name="values"/> The values for the Column for which to retrieve the header e.g. a header range value of 1-10, 11-20 etc. The corresponding value could be 10 and 20.
        /// </summary>
        public static void AddStandardColumnParameters(this IReportableBinnedData reportableData, Func<int, int, string> valueToString, int[] values)
        {
            // The count equals the number of values, and each value gets one label parameter named
            // by HeadingLabel(0, i). For values {10, 20}, ActiveColumnCount is 2, and labels come
            // from valueToString(0, 10) and valueToString(1, 20). An empty array adds only a count
            // of 0.
            reportableData.Parameters.AddParameter(new ReportParameter("ActiveColumnCount", values.Length));
            var headerLength = values.Length;

            for (var i = 0; i < headerLength; i++)
            {
                var parameterName = StandardReportParameter.HeadingLabel(0, i);
                reportableData.Parameters.AddParameter(new ReportParameter(parameterName, valueToString(i, values[i])));
            }
        }

        public static void AddStandardRowParameters(this IReportableBinnedData reportableData, Func<int, int, string> valueToString, int[] values)
        {
            // This mirrors the column version, using heading index 1 for parameter names.
            reportableData.Parameters.AddParameter(new ReportParameter("ActiveRowCount", values.Length));
            var headerLength = values.Length;

            for (var i = 0; i < headerLength; i++)
            {
                var parameterName = StandardReportParameter.HeadingLabel(1, i);
                reportableData.Parameters.AddParameter(new ReportParameter(parameterName, valueToString(i, values[i])));
            }
        }

        public static void AddStandardSectionParameters(this IReportableBinnedData reportableData, Func<int, int, string> valueToString, int[] values)
        {
            // This mirrors the column version, using heading index 2 for parameter names.
            reportableData.Parameters.AddParameter(new ReportParameter("ActiveSectionCount", values.Length));
            var headerLength = values.Length;

            for (var i = 0; i < headerLength; i++)
            {
                var parameterName = StandardReportParameter.HeadingLabel(2, i);
                reportableData.Parameters.AddParameter(new ReportParameter(parameterName, valueToString(i, values[i])));
            }
        }

        /// <summary>
        /// Determines the index of the column within the report that represents speeds slower than the value of the SpeedLimit ReportableParameter, if it exists.
        /// </summary>
        public static void DetermineOverSpeedLimitIndex(this IReportableBinnedData reportableData)
        {
            // No parameter is added when SpeedLimit is absent, or when the study has no speed
            // heading.
            if (!reportableData.Parameters.TryGetValue("SpeedLimit", out var speedLimit))
            {
                return;
            }

            // Parsing is culture-invariant. A non-integer SpeedLimit throws FormatException, which
            // is not caught.
            int speedLimitValue = int.Parse(speedLimit.Value, System.Globalization.CultureInfo.InvariantCulture);
            var limitInformation = reportableData.Study.GetHeadingInfoFor(BinnedStudyHeadingType.Speed);
            if (limitInformation == null)
            {
                return;
            }

            // Counts the limits strictly below the speed limit. With limits {20, 30, 40, 50} and
            // SpeedLimit 35, the result is 2, the index of the first limit that is at least 35.
            var overSpeedLimitIndex = limitInformation.Limits.Count(p => p < speedLimitValue);

            reportableData.Parameters.AddParameter(new ReportParameter("OverSpeedLimitBinIndex", overSpeedLimitIndex));
        }
    }
}
