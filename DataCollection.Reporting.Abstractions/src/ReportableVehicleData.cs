/*
 * Holds individual vehicle records for a report along with its site, time range and parameters.
 * Assigning Site copies the site's location, device and speed-limit details into Parameters.
 */
using System;
using System.Collections.Generic;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// A data object to represent human readable vehicle data retrieved from PVR/PRN file
    /// </summary>
    public class ReportableVehicleData : IReportableDataInternal 
    {
        /// <summary>
        /// Backing field that lets the Site setter also fill the parameters.
        /// </summary>
        private Tormera.Communications.ISite _site;

        /// <summary>
        /// This property will be set for reports generated after release 5.4
        /// </summary>
        public List<IStudySummary> AssociatedStudySummaries { get; } = new List<IStudySummary>();

        /// <summary>
        /// Specifies the original vehicle data that was used to generate this report
        /// </summary>
        public List<Vehicle> Vehicles { get; set; }

        /// <summary>
        /// A dictionary of reporting parameters
        /// </summary>
        public ReportParameterDictionary Parameters { get; }

        
        /// <summary>
        /// A mask indicating the contents of all the available non-standard vehicle details
        /// </summary>
        public PvrVehicleDetailFlags AvailableVehicleDetails { get; set; }

        /// <summary>
        /// The <see cref="Tormera.Communications.ISite"/> related to the the data set for the report
        /// </summary>
        public Tormera.Communications.ISite Site
        {
            get => _site;
            set
            {
                _site = value;
                // Runs on every assignment. Keys from an earlier site remain unless the new site
                // writes the same key, and assigning null leaves Parameters unchanged.
                this.PopulateReportParametersForSite(_site);
            }
        }

        /// <summary>
        /// The DateTime of the from (earliest) vehicle in the report
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// The DateTime of the to (latest) vehicle in the report
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// Flags whether the 2X/non-2X speed space is used to provide statistics for calibration validation
        /// </summary>
        public bool IsCustomValidationAllowed { get; set; } = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportableVehicleData"/> class.
        /// </summary>
        public ReportableVehicleData()
        {
            // Parameters is getter-only and created here, so it already exists when Site is
            // assigned in an object initializer, which needs it.
            Parameters = new ReportParameterDictionary();
        }
    }
}
