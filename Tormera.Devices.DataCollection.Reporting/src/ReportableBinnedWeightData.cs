/*
 * Holds the results of a weight summary: the per-interval rows, an average weight row, the covered
 * time span, the study, the sensor array information and the report parameters. Start begins at
 * MaxValue and End at MinValue, so the first file processed replaces both. Setting Site adds site
 * and station parameters from the device settings when those settings exist.
 */
using System.Collections.Generic;
using DataCollection.Reporting.Abstractions;
using Tormera.Communications;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using System;
using System.Linq;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class ReportableBinnedWeightData : IReportableBinnedData
	{
		private ISite _site;

		public bool IsCustomValidationAllowed { get; set; } = true;

		public List<IStudySummary> AssociatedStudySummaries { get; } = new List<IStudySummary>();

		public ReportableBinnedWeightData(BinnedStudy study, IEnumerable<ADRSensorArrayType> arrayInformation = null)
		{
			Parameters = new ReportParameterDictionary();
			Study = study;
			SensorArray = arrayInformation;
			DataRows = new List<ReportableWeightSummaryDataRow>();
			AverageWeight = new ReportableBinnedDataRow();
			Start = DateTime.MaxValue;
			End = DateTime.MinValue;
		}

		public ISite Site
		{
			get { return _site; }
			set
			{
				_site = value;
				// The value must not be null, since Device is read from it. The site is stored
				// before the checks, so a site without a device is kept but adds no parameters.
				if (_site.Device == null) return;
				var settings = _site.Device.DeviceSettings;
				if (settings != null)
				{
					Parameters.AddParameter(new ReportParameter("SiteId", settings.DeviceGroup));
					Parameters.AddParameter(new ReportParameter("StationId", settings.DeviceId));
				}
			}
		}

		/// <summary>
		/// Marked obsolete as an error, so any compiled use fails, and the getter throws in any
		/// case.
		/// </summary>
		[Obsolete("Use of the DataPoint information is not recommended. In most cases using DataRows will be easier.", true)]
		public IList<DataPoint> Data { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Explicit interface view: each read builds a new list of the rows, so adding to it leaves
		/// DataRows unchanged. Code that adds rows uses the typed DataRows property.
		/// </summary>
		IList<ReportableBinnedDataRow> IReportableBinnedData.DataRows =>
			DataRows.Cast<ReportableBinnedDataRow>().ToList();

		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		/// <summary>
		/// Not set by the constructor, so it stays zero until assigned.
		/// </summary>
		public TimeSpan MainInterval { get; set; }

		public IEnumerable<ADRSensorArrayType> SensorArray { get; private set; }

		public BinnedStudy Study { get; private set; }

		public List<ReportableWeightSummaryDataRow> DataRows { get; private set; }

		public ReportParameterDictionary Parameters { get; private set; }

		public ReportableBinnedDataRow AverageWeight { get; private set; }
	}
}
