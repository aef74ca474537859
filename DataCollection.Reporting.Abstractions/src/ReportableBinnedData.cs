using System;
using System.Collections.Generic;
using Tormera.Communications;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Represents the encapsulation of Binned data.
    /// </summary>
    /// <seealso cref="IReportableBinnedData" />
    public class ReportableBinnedData : IReportableBinnedData
    {
        private ISite _site;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportableBinnedData" /> class.
        /// </summary>
        public ReportableBinnedData()
        {
            Parameters = new ReportParameterDictionary();
            DataRows = new List<ReportableBinnedDataRow>();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportableBinnedData"/> class.
        /// </summary>
        /// <param name="study">The study.</param>
        /// <param name="arrayInformation">The array information.</param>
        public ReportableBinnedData(BinnedStudy study, IEnumerable<ADRSensorArrayType> arrayInformation = null) : this()
        {
            Study = study;
            SensorArray = arrayInformation;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportableBinnedData"/> class.
        /// </summary>
        /// <param name="site">The site.</param>
        public ReportableBinnedData(ISite site)
        {
            Parameters = new ReportParameterDictionary();
            Site = site;
            DataRows = new List<ReportableBinnedDataRow>();
        }

        /// <summary>
        /// Allows packages to know whether custom validation is allowed to be run on this reportable data.
        /// </summary>
        /// <value><see langword="true" /> if custom validation is allowed; otherwise, <see langword="false" />.</value>
        /// <remarks>This could be used, for example, to know whether the data has been aggregated in a way that would invalidate an operation or report.</remarks>
        public bool IsCustomValidationAllowed { get; set; } = true;
        /// <summary>
        /// Gets the <see cref="ISite" /> information if it's available.
        /// </summary>
        /// <value>
        /// The site connected to the data if it is connected to a specific site.
        /// </value>
        public ISite Site
        {
            get => _site;
            set
            {
                _site = value;
                this.PopulateReportParametersForSite(_site);
            }
        }

        /// <summary>
        /// The start date.
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// The end date.
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// The interval the data is collected on.
        /// </summary>
        public TimeSpan MainInterval { get; set; }

        /// <summary>
        /// The collection of data points.
        /// </summary>
        [Obsolete("Use of the DataPoint information is not recommended. In most cases using DataRows will be easier.")]
        public IList<DataPoint> Data { get; set; }

        /// <summary>
        /// Gets the list of rows for a binned report.
        /// </summary>
        public IList<ReportableBinnedDataRow> DataRows { get; set; }

        /// <summary>
        /// Gets the report parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public ReportParameterDictionary Parameters { get; }

        /// <summary>
        /// Holds information about the sensors that were used during collection.
        /// </summary>
        public IEnumerable<ADRSensorArrayType> SensorArray { get; set; }

        /// <summary>
        /// Gets the Study details used to generate this class.
        /// </summary>
        public BinnedStudy Study { get; }
        /// <summary>
        /// Gets or sets a list of individual Studies or StudyGroups that were used to create the Reportable Data.
        /// </summary>
        /// <value>The associated study summaries.</value>
        public List<IStudySummary> AssociatedStudySummaries { get; set; } = new List<IStudySummary>();
    }
}
