/*
 * Represents one study row by combining a site with a study summary. The study's own dates and
 * validation state are stored when the instance is made, while every other value is read on each
 * access through Site or StudySummary, so those values follow any later changes to the underlying
 * objects.
 */
using System;
using System.Globalization;
using DataCollection.Reporting.Abstractions;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class StudyEntryViewModel
    {
        /// <summary>
        /// Used alone, this leaves the validation state and all dates at their default values and
        /// ProcessedDateUtc null.
        /// </summary>
        public StudyEntryViewModel(ISite associatedSite, IStudySummary studySummary)
        {
            Site = associatedSite;
            StudySummary = studySummary;
        }
        
        public StudyEntryViewModel(ISite site, ValidationState validated, DateTime startDate, DateTime endDate, DateTime importedDate, DateTime? processedDateUtc, 
          IStudySummary studySummary)
          : this(site, studySummary)
        {
            StudyValidationState = validated;
            StartDate = startDate;
            EndDate = endDate;
            // The imported time is stored as UTC and converted only when ImportedDate is read.
            ImportedDateUtc = importedDate;
            ProcessedDateUtc = processedDateUtc;
            StudySummary = studySummary;
        }

        public ISite Site { get; }
        public string SiteName => Site.DeviceDetail.Name;
        public string SiteID => Site.DeviceDetail.SiteId;
        public string StationNumber => Site.DeviceDetail.StationNumber;
        /// <summary>
        /// Null when the study has no index; otherwise the index is formatted with the current
        /// culture.
        /// </summary>
        public string StudyNumber => StudySummary.StudyIndex?.ToString(CultureInfo.CurrentCulture);
        public ValidationState StudyValidationState { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime ImportedDateUtc { get; set; }
        /// <summary>
        /// ToLocalTime treats an Unspecified Kind as UTC, so a value of 12:00 with Unspecified Kind
        /// reads back as 12:00 shifted by the machine's offset.
        /// </summary>
        public DateTime ImportedDate => ImportedDateUtc.ToLocalTime();
        public DateTime? ProcessedDateUtc { get; set; }
        public DateTime? ProcessedDate => ProcessedDateUtc?.ToLocalTime();
        public IStudySummary StudySummary { get; }
        public double Latitude => Site.Location.Latitude;
        public double Longitude => Site.Location.Longitude;
        public StudyType Type => StudySummary.StudyType;
        public BinnedStudyHeadingFlags AvailableBinned => (StudySummary as BinnedStudySummary)?.AvailableBinned ?? BinnedStudyHeadingFlags.None;
        public PvrVehicleDetailFlags AvailablePVR => (StudySummary as PvrStudySummary)?.DetailFlags ?? PvrVehicleDetailFlags.None;

        public string CustomStringField1 => Site.DeviceDetail.CustomStringField1;
        public string CustomStringField2 => Site.DeviceDetail.CustomStringField2;
        public string CustomStringField3 => Site.DeviceDetail.CustomStringField3;
        public int? SpeedLimit => Site.SpeedLimit;
    }
}
