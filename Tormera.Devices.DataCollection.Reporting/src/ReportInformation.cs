/*
 * Describes one available report: its id, its sort position and a factory that builds the report
 * from an argument. Name and ToolTip are looked up in the resources on each read, keyed by the id
 * under the current culture. Both are null when no matching entry exists.
 */
using System;
using System.Globalization;
using Tormera.Devices.DataCollection.Reporting.Properties;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class ReportInformation
	{
		public ReportInformation(ReportId id, int sortOrder, Func<object, XtraReport> creationFunction)
		{
			Id = id;
			SortOrder = sortOrder;
			Create = creationFunction;
		}

        public ReportId Id { get; }

        public string Name { get { return Resources.ResourceManager.GetString($"ReportCaption_{Id}", CultureInfo.CurrentCulture); } }

		public string ToolTip { get { return Resources.ResourceManager.GetString($"ReportToolTip_{Id}", CultureInfo.CurrentCulture); } }

		public Func<object, XtraReport> Create { get; }

		public int SortOrder { get; }
	}
}
