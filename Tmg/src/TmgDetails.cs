/*
 * Holds the file, device, station and site for one count file and decides whether that file may be
 * exported. Valid first checks the station's required fields, then checks the site's state, county
 * and lane count. Each specific problem raises its own status, and any failure also raises a
 * general RequiredFieldsMissing status tagged with the site and station IDs.
 */
using System;
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Core.FiniteStateMachine;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.Common;
// ReSharper disable SuggestBaseTypeForParameter

namespace Tmg
{
    public class TmgDetails
    {
        public TmgDetails(BaseFileHeader file, IDevice device, ITmgStationDetails tmgStationDetails,
            ISite siteDetails)
        {
            File = file;
            Device = device;
            TmgStationDetails = tmgStationDetails;
            SiteDetails = siteDetails;
        }

        private BaseFileHeader File { get; set; }

        public IDevice Device { get; private set; }

        public ITmgStationDetails TmgStationDetails { get; private set; }

        public ISite SiteDetails { get; private set; }

        public bool Valid(IStateWalkerContext context)
        {
            // The message parameters are the IDs joined by a comma. For example, site 12 and
            // station 3 give "12,3".
            var baseStatusMessageParams = File.SiteID + "," + File.StationID;

            var valid = TmgStationDetails != null && TmgStationDetails.RequiredFieldsPresent;
            // Using &= still runs the site checks when the station check has failed, so every
            // problem is reported in a single pass.
            valid &= VerifyRequiredSiteFields(File, SiteDetails, context, baseStatusMessageParams);

            if (!valid)
            {
                context.UpdateStatus(this, new StatusEventArgs("TMG", "RequiredFieldsMissing") {Parameters = baseStatusMessageParams});
            }

            return valid;
        }

        private bool VerifyRequiredSiteFields(BaseFileHeader file, ISite siteDetails, IStateWalkerContext context,
            string statusMessageParameters)
        {
            // A null site returns false without a specific message. Valid still raises
            // RequiredFieldsMissing in that case.
            if (siteDetails is null) return false;
            var validSite = true;

            var location = siteDetails.Location;
            // A site with no location is invalid, as the file names are made from it; the state and
            // county checks are skipped and the lane count is still checked.
            if (location is not null)
            {
                var stateDetails = new StateDetailDictionary();
                StateDetails state = null;
                if (!string.IsNullOrEmpty(location.State))
                {
                    state = stateDetails.Lookup(location.State);
                }

                if (state is null)
                {
                    context.UpdateStatus(this,
                        new StatusEventArgs("TMG", "UnknownState") {Parameters = statusMessageParameters});
                    validSite = false;
                }

                var county = location.County;

                // The county must match exactly one county name in the state, compared
                // case-insensitively after trimming; no match and several matches both fail. An
                // unknown state also fails this test, so it yields both UnknownState and
                // UnknownCounty.
                if (state is null || string.IsNullOrEmpty(county) ||
                    state.Counties.Values.Count(countyDetail =>
                        countyDetail.Name.Equals(county.Trim(), StringComparison.OrdinalIgnoreCase)) != 1)
                {
                    context.UpdateStatus(this,
                        new StatusEventArgs("TMG", "UnknownCounty") {Parameters = statusMessageParameters});
                    validSite = false;
                }
            }
            else
            {
                validSite = false;
            }

            // The number of arrays configured on the device must equal the number of arrays
            // recorded in the file.
            var configuredLanes = siteDetails.Device.GetArrayDetails().Count();
            if (file.NumberOfArrays != configuredLanes)
            {
                context.UpdateStatus(this,
                    new StatusEventArgs("TMG", "LaneCountMismatch") {Parameters = statusMessageParameters});
                validSite = false;
            }

            return validSite;
        }
    }
}
