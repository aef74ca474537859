/*
 * Builds export paths from three parts. The root folder comes from the property service, the
 * subfolder comes from the configured period applied to the recording date, and the file name
 * comes from an export-specific format filled with the FIPS state code, the legacy station ID and
 * the date.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;

namespace Tmg
{
    internal class TmgNaming : ITmgNaming
    {
        private readonly IPropertyService _properties;
        /// <summary>
        /// GetExportFolder indexes this map directly, so an export period that has no entry here
        /// throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<TmgExportPeriod, Func<DateTime, string>> _folderFormat;

        public TmgNaming(IPropertyService properties)
        {
            _properties = properties;
            var dictionary = new Dictionary<TmgExportPeriod, Func<DateTime, string>>();
            dictionary.Add(TmgExportPeriod.Weekly, BuildWeeklyFolderName);
            dictionary.Add(TmgExportPeriod.Monthly,  d=> d.ToString("MMMM yyyy", CultureInfo.CurrentCulture));
            dictionary.Add(TmgExportPeriod.Quarterly, BuildQuarterlyFolderName);
                dictionary.Add(TmgExportPeriod.Annually, d => d.ToString("yyyy", CultureInfo.CurrentCulture));
            _folderFormat = dictionary;
        }

        /// <summary>
        /// This integer division maps months to quarters. For example, month 5 gives (5-1)/3+1 = 2,
        /// which becomes "Q2" followed by the year.
        /// </summary>
        private static string BuildQuarterlyFolderName(DateTime dateTime) =>
            string.Format(CultureInfo.CurrentCulture, "Q{0} {1}", (dateTime.Month - 1)/3 + 1, dateTime.Year);

        private static string BuildWeeklyFolderName(DateTime dateTime)
        {
            var startOfYear = new DateTime(dateTime.Year, 1, 1);
            // Weeks start on Sunday, and week 1 is the partial week containing January 1. For
            // example, day 10 in a year whose January 1 is a Wednesday (DayOfWeek 3) gives
            // (9+3)/7+1 = 2, which becomes "Week 02".
            var week = ((dateTime.DayOfYear - 1) + Convert.ToInt16(startOfYear.DayOfWeek, CultureInfo.InvariantCulture)) / 7 + 1;
            return string.Format(CultureInfo.CurrentCulture, "{0} Week {1:00}", dateTime.Year, week);
        }

        public string GetExportFolder(DateTime recorded)
        {
            // Without a property service, neither a period nor a root folder is known, so only an
            // empty subfolder reaches GetAbsolutePath.
            var subfolder = string.Empty;
            if (_properties is not null)
            {
                subfolder = _folderFormat[GetExportPeriod()](recorded);
                subfolder = Path.Combine(GetExportRootFolder(), subfolder);
            }

            return new FileUtility().GetAbsolutePath(subfolder);
        }

        internal TmgExportPeriod GetExportPeriod()
        {
            return _properties.GetValue<TmgExportPeriod>(TmgPropertyInitializer.ExportPeriodPropertyName);
        }

        internal string GetExportRootFolder()
        {
            return _properties.GetValue<string>(TmgPropertyInitializer.OutputFolderPropertyName);
        }

        public string GetFullFilename(ISite site, ITmgStationDetails tmgStationDetails, DateTime recorded, string exportSpecificFormat)
        {
            // In the format, {0} is the FIPS state code, {1} is the six-character legacy station
            // ID and {2} is the recorded DateTime, so a format can use date specifiers such as
            // {2:yyyy}. The name uses invariant culture, while folder names use the current
            // culture.
            var filename = string.Format(CultureInfo.InvariantCulture, exportSpecificFormat, TmgLookup.GetFipsStateCode(site.Location.State),
                tmgStationDetails.LegacyTmgStationIdentification, recorded);
            return Path.Combine(GetExportFolder(recorded), filename);
        }
    }
}
