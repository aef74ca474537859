/*
 * Extension methods that turn a device detail into localized display strings for time checks,
 * sensor array type, device type and connection status, looking up text in the resources for the
 * current culture.
 */
using System;
using System.Globalization;

using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Core;
using DorriVia.Binary;
using DorriVia.GIS.Decorated;

using DataCollection.Reporting.Abstractions.Properties;

namespace DataCollection.Reporting.Abstractions
{
    public static class DeviceDetailExtensions
    {
        /// <summary>
        /// Largest clock deviation, in either direction, that is still reported as good.
        /// </summary>
        public static readonly TimeSpan DefaultMaximumDifference = TimeSpan.FromMinutes(5.0);

        public static string GetLocalizedTimeCheckDetails(this IDeviceDetailReadOnly deviceDetail)
        {
            // A default timestamp means no time check has been recorded.
            if (deviceDetail.LastTimeCheckUtc == default(DateTime))
            {
                return Resources.LocalizedTimeCheckDetails_NotAvailable;
            }

            // Duration makes the check symmetric: a deviation of -3 minutes counts as 3 and is
            // good, while 6 minutes is bad.
            var synchronized = deviceDetail.LastTimeDeviation.Duration() <= DefaultMaximumDifference;

            var deviation = deviceDetail.LastTimeDeviation.ToVerboseString(true);
            // An empty verbose string is shown as the synchronized text.
            if (string.IsNullOrEmpty(deviation))
            {
                deviation = Resources.LocalizedTimeCheckDetails_Synchronized;
            }

            return string.Format(
                CultureInfo.CurrentCulture,
                Resources.LocalizedTimeCheckDetails_Format,
                synchronized ? Resources.LocalizedTimeCheckDetails_Good : Resources.LocalizedTimeCheckDetails_Bad,
                deviceDetail.LastTimeCheckUtc.ToLocalTime(),
                deviation);
        }

        public static string GetLocalizedArrayType(this IDeviceDetailReadOnly siteDeviceDetail)
        {
            // A null detail or a null array type gives the not-available text.
            return siteDeviceDetail?.ArrayType == null ? Resources.ArrayType_NotAvailable : LocalizedArrayType(siteDeviceDetail.ArrayType);
        }

        private static string LocalizedArrayType(ADRSensorArrayType arrayType)
        {
            // Looks up a resource keyed by the enum name and falls back to that name when none
            // exists.
            return Resources.ResourceManager.GetString($"{arrayType}", CultureInfo.CurrentCulture)
                ?? arrayType.ToString();
        }

        public static string GetLocalizedDeviceTypeName(this IDeviceDetailReadOnly siteDeviceDetail)
        {
            // Returns null when no resource matches the type, since ResourceManager.GetString does
            // so for missing keys.
            return Resources.ResourceManager.GetString("DeviceType_" + siteDeviceDetail.Type, CultureInfo.CurrentCulture);
        }

        public static string GetLocalizedConnectionStatus(this IDeviceDetailReadOnly siteDeviceDetail)
        {
            switch (siteDeviceDetail.LastConnected)
            {
                // The Never value gets its own text; any other time is shown in local time with
                // the localized status.
                case var lastConnected when lastConnected == DeviceDetail.Never:
                    return Resources.NeverConnected;

                case var lastConnected:
                    return string.Format(
                        CultureInfo.CurrentCulture,
                        Resources.SiteDataViewModel_LocalizedConnectionStatusFormatString,
                        Resources.ResourceManager.GetString($"SiteConnectionStatus_{siteDeviceDetail.ConnectionStatus}", CultureInfo.CurrentCulture),
                        lastConnected.ToLocalTime());
            }
        }
    }
}
