/*
 * Holds what a view needs to show one DevExpress report: the XtraReport, the data behind it and a
 * caption, each raising change notifications through SetField.
 */
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using System;

namespace Tormera.Devices.DataCollection.Reporting.ViewModel
{
    public class SimpleDataReportViewModel : NotifyPropertyChangedBase
    {
        private bool _closeReport;

        public bool CloseReport
        {
            get => _closeReport;
            set
            {
                SetField(ref _closeReport, value, nameof(CloseReport));
                // Fires on every assignment, even when the value is unchanged, so setting true
                // twice raises the event twice.
                CloseReportEvent?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler CloseReportEvent;

        private XtraReport _report;

        public XtraReport Report
        {
            get { return _report; }
            set { SetField(ref _report, value, nameof(Report)); }
        }

        private IReportableData _reportableData;

        public IReportableData ReportableData
        {
            get { return _reportableData; }
            set { SetField(ref _reportableData, value, nameof(ReportableData)); }
        }

        private string _caption;

        public string Caption
        {
            get { return _caption; }
            set { SetField(ref _caption, value, nameof(Caption)); }
        }

        /// <summary>
        /// Treats DateTime.MinValue as no date: it returns false only for that value and true for
        /// any other.
        /// </summary>
        public static bool IsDateTime(DateTime date)
        {
            return date != DateTime.MinValue;
        }

    }
}
