/*
 * Extension methods that fill the parameter dictionary of an IReportableData. One set copies
 * location, device and speed-limit details from a site, and another builds the units footer.
 * PopulateReportParametersForSite calls the location and device methods in turn. Every value goes
 * through AddParameter, so a key written again replaces its earlier value. The SiteName, SiteId
 * and StationId keys set here are the ones ReportableDataTokenReplacer reads for its {Name},
 * {Site} and {Station} tokens.
 */
using System;
using Tormera.Common;
using Tormera.Common.Text;
using Tormera.Communications;
using Tormera.Core.Converters;

namespace DataCollection.Reporting.Abstractions
{
    public static class ReportableDataExtensions
    {
        /// <summary>
        /// This extension method AddParameter adds report parameters for all the related <see cref="ISite"/> properties to a <see cref="IReportableData"/> instance
        /// </summary>
        public static void PopulateReportParametersForSite(this IReportableData reportableData, ISite site)
        {
            // A null site adds nothing, and the location and device steps also skip their own null
            // inputs.
            if (site == null) return;

            reportableData.PopulateReportParametersForLocation(site.Location);
            reportableData.PopulateReportParametersForDeviceDetail(site.DeviceDetail);
            // SpeedLimit is added only when the site has one, so a site without it leaves no
            // SpeedLimit key at all rather than an empty value.
            if (site.SpeedLimit.HasValue)
            {
                reportableData.Parameters.AddParameter(new ReportParameter("SpeedLimit", site.SpeedLimit.Value));
            }
        }

        /// <summary>
        /// This extension method AddParameter adds report parameters for all the relevant <see cref="IDeviceDetailReadOnly"/> properties to a <see cref="IReportableData"/> instance
        /// </summary>
        public static void PopulateReportParametersForDeviceDetail(this IReportableData reportableData, Tormera.Communications.DataModel.IDeviceDetailReadOnly device)
        {
            if (device == null) return;

            // The token replacer reads SiteName for {Name}, SiteId for {Site} and StationId for
            // {Station}.
            reportableData.Parameters.AddParameter(new ReportParameter("SiteName", device.Name));
            reportableData.Parameters.AddParameter(new ReportParameter("Description", device.Description));
            reportableData.Parameters.AddParameter(new ReportParameter("SiteId", device.SiteId));
            reportableData.Parameters.AddParameter(new ReportParameter("StationId", device.StationNumber));
        }

        /// <summary>
        /// This extension method AddParameter adds report parameters for all the <see cref="ILocation"/> properties to a <see cref="IReportableData"/> instance
        /// </summary>
        public static void PopulateReportParametersForLocation(this IReportableData reportableData, ILocation location)
        {
            if (location == null) return;

            reportableData.Parameters.AddParameter(new ReportParameter("City", location.City));
            reportableData.Parameters.AddParameter(new ReportParameter("County", location.County));
            reportableData.Parameters.AddParameter(new ReportParameter("State", location.State));
            reportableData.Parameters.AddParameter(new ReportParameter("Latitude", location.Latitude));
            reportableData.Parameters.AddParameter(new ReportParameter("Longitude", location.Longitude));
        }

        /// <summary>
        /// This extension method sets the FooterDetail parameter for a data object supporting IReportableData
        /// </summary>
        public static void BuildFooterInformation(this IReportableData reportableData)
        {
            // Units come from the application-wide converter defaults, so the footer reflects the
            // settings in force each time it is built.
            var builder =  new FieldWriter
            {
                DefaultFormat = FieldFormat.Trim,
                LengthConverterParameter = (LengthConverterParameter)LengthConverterParameter.ApplicationDefaults.WithUnits,
                SpeedConverterParameter = (SpeedConverterParameter)SpeedConverterParameter.ApplicationDefaults.WithUnits,
            };

            // Each line fills a resource format with the unit's local name in the current culture
            // and ends with a newline, so the finished text ends with a newline.
            builder.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.SpeedUnitFooterFormat, SpeedConverterParameter.ApplicationDefaults.LocalName);
            builder.Append(Environment.NewLine);
            builder.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.LengthUnitFooterFormat, LengthConverterParameter.ApplicationDefaults.LocalName);
            builder.Append(Environment.NewLine);
            builder.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.WeightUnitFooterFormat, WeightConverterParameter.ApplicationDefaults.LocalName);
            builder.Append(Environment.NewLine);

            // Stored under FooterDetail, replacing any footer built earlier.
            reportableData.Parameters.AddParameter(new ReportParameter("FooterDetail", builder.ToString()));
        }
    }
}
