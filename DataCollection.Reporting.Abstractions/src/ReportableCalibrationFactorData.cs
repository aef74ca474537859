/*
 * Holds a report's lane calibration factors together with its site, time range and parameters.
 * Site is a plain property, so assigning it adds nothing to Parameters.
 */
using System;
using System.Collections.Generic;
using Tormera.Communications;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// IsCustomValidationAllowed defaults to false here, while the binned speed and vehicle data
    /// objects default it to true.
    /// </summary>
    public class ReportableCalibrationFactorData : IReportableDataInternal
    {
        /// <summary>
        /// This property will be set for reports generated after release 5.4
        /// </summary>
        public List<IStudySummary> AssociatedStudySummaries { get; } = new List<IStudySummary>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportableCalibrationFactorData "/> class.
        /// </summary>
        public ReportableCalibrationFactorData()
        {
            // Parameters and LaneCalibrationFactors have private setters, so they start empty here
            // and are filled by adding to them rather than by replacing them.
            Parameters = new ReportParameterDictionary();
            LaneCalibrationFactors = new List<TimestampedCalibrationFactor>();
        }

        /// <summary>
        /// A dictionary of reporting parameters
        /// </summary>
        public ReportParameterDictionary Parameters { get; private set; }

        /// <summary>
        /// The <see cref="ISite"/> related the the study for the report
        /// </summary>
        public ISite Site { get; set; }

        /// <summary>
        /// The DateTime of the from (earliest) row in the report
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// The DateTime of the to (latest) row in the report
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// Flags whether the 2X/non-2X speed space is used to provide statistics for calibration validation
        /// </summary>
        public bool IsCustomValidationAllowed { get; set; }

        /// <summary>
        /// A list of lane calibration factors
        /// </summary>
        public List<TimestampedCalibrationFactor> LaneCalibrationFactors { get; private set; }
    }
}
