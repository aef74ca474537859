/*
 * One row of the site list: the site and the values its columns show (SiteListColumnSource). The
 * place names and custom fields are copied from the site when the row is built, so that a bulk
 * update can show its new value at once without a requery.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class SiteEntryViewModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Copies taken by BuildFromSiteDetails. Only these six columns are stored here; every
        /// other column reads Site each time it is asked.
        /// </summary>
        private string _city;
        private string _county;
        private string _state;
        private string _customStringField1;
        private string _customStringField2;
        private string _customStringField3;

        /// <summary>
        /// Leaves City, County, State and the custom fields null; BuildFromSiteDetails fills them
        /// from the same site.
        /// </summary>
        public SiteEntryViewModel(ISite site)
        {
            Site = site;
        }

        /// <summary>
        /// A site with no Location gives null place names, while DeviceDetail is read without a
        /// null check, so the site must have one.
        /// </summary>
        public static SiteEntryViewModel BuildFromSiteDetails(ISite site)
        {
            return new SiteEntryViewModel(site)
            {
                City = site.Location?.City,
                County = site.Location?.County,
                State = site.Location?.State,
                CustomStringField1 = site.DeviceDetail.CustomStringField1,
                CustomStringField2 = site.DeviceDetail.CustomStringField2,
                CustomStringField3 = site.DeviceDetail.CustomStringField3,
            };
        }

        public ISite Site { get; }

        /// <summary>
        /// These pass-throughs read the site on each get, so they follow the site object rather
        /// than the copies kept in the fields.
        /// </summary>
        public ILocation Location => Site.Location;

        public string SiteID => Site.DeviceDetail.SiteId;

        public string StationNumber => Site.DeviceDetail.StationNumber;

        public string DeviceName => Site.DeviceDetail.Name;

        public string Description => Site.DeviceDetail.Description;

        public StationType SiteType => Site.SiteType;

        public int? SpeedLimit => Site.SpeedLimit;

        /// <summary>The kinds of data the site holds: binned, per-vehicle or both.</summary>
        public string DataText
        {
            get
            {
                // Bin and Pvr count as present when non-zero. Bin 3 and Pvr 0 give the binned text
                // alone, both non-zero give both joined by a comma, and both zero give an empty
                // string.
                var kinds = new List<string>();
                if (Site.DeviceDetail.Bin != 0)
                {
                    kinds.Add(Resources.FileType_Binned);
                }

                if (Site.DeviceDetail.Pvr != 0)
                {
                    kinds.Add(Resources.FileType_PVR);
                }

                return string.Join(", ", kinds);
            }
        }

        /// <summary>Studies waiting for review come first, then studies validated bad, then good.</summary>
        public string ValidationStateText
        {
            get
            {
                // The checks run in this order, so the first non-zero count wins: pending 0,
                // invalid 2 and validated 5 give the validated-bad text, and all three zero give
                // an empty string.
                if (Site.DeviceDetail.PendingStudyCount > 0)
                {
                    return Resources.ValidationState_NotValidated;
                }

                if (Site.DeviceDetail.InvalidStudyCount > 0)
                {
                    return Resources.ValidationState_ValidatedBad;
                }

                return Site.DeviceDetail.ValidatedStudyCount > 0 ? Resources.ValidationState_ValidatedOK : string.Empty;
            }
        }

        public string CommunicationsChannel => Site.DeviceDetail.ChannelIdV2.ToString(CultureInfo.CurrentCulture);

        public string CommunicationParameter => Site.DeviceDetail.ConnectionParameters;

        public DateTime EarliestImportedData => Site.DeviceDetail.EarliestImportedData;

        public DateTime MostRecentImportedData => Site.DeviceDetail.MostRecentImportedData;

        /// <summary>The device type's name (resource DeviceType_Name), else the type as stored.</summary>
        public string CounterType
        {
            get
            {
                // The text after the last dot picks the resource key. A type of A.B.Counter looks
                // up DeviceType_Counter, a type without a dot uses the whole string, and a null
                // type looks up DeviceType_. When the key is missing, GetString returns null and
                // the stored type is shown, or an empty string when it was null.
                string type = Site.DeviceDetail.Type ?? string.Empty;
                string name = type.Substring(type.LastIndexOf('.') + 1);
                return Resources.ResourceManager.GetString("DeviceType_" + name, CultureInfo.CurrentCulture) ?? type;
            }
        }

        /// <summary>
        /// Settable so the shown value can change without touching Site; each set goes through
        /// SetField of the base class.
        /// </summary>
        public string City { get => _city; set => SetField(ref _city, value); }

        public string County { get => _county; set => SetField(ref _county, value); }

        public string State { get => _state; set => SetField(ref _state, value); }

        public string CustomStringField1 { get => _customStringField1; set => SetField(ref _customStringField1, value); }

        public string CustomStringField2 { get => _customStringField2; set => SetField(ref _customStringField2, value); }

        public string CustomStringField3 { get => _customStringField3; set => SetField(ref _customStringField3, value); }
    }
}
