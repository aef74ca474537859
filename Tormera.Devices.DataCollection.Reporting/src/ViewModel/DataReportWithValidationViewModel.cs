/*
 * A view model that holds a report and the reportable data behind it. Assigning a report
 * subscribes its DataSourceDemanded event to the BindingAction delegate, and it disposes the
 * report it replaces. Assigning non-null data recomputes a status text and a color by counting the
 * validation states of the imported studies stored for the data's site and period. It reads those
 * studies through a persistence service resolved from the StructureMap container at construction.
 * Dispose unhooks and disposes the current report and clears the delegate and the data.
 */
namespace Tormera.Devices.DataCollection.Reporting.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Tormera.Common;
    using DorriVia;
    using Tormera.Devices.DataCollection.DataModel;
    using global::DataCollection.Reporting.Abstractions;
    using DevExpress.XtraReports.UI;
    using Tormera.Core;
    using Tormera.Devices.DataCollection.Reporting.Properties;

    public class DataReportWithValidationViewModel : NotifyPropertyChangedBase, IDisposable
    {
        private XtraReport? _report;
        private IReportableData? _reportableData;
        private readonly IDataPersistence _persistence;
        private string _color;
        private string _currentStatus;
        private string? _caption;
        private bool _closeReport;

        public DataReportWithValidationViewModel()
        {
            // The gray not-validated state is shown until data is assigned and a status is
            // computed.
            ValidationColor = "LightGray";
            CurrentStatus = "Not Validated";
            _persistence = ObjectFactory.GetInstance<IDataPersistence>();
        }

        public bool CloseReport
        {
            get => _closeReport;
            set
            {
                SetField(ref _closeReport, value);
                // The event is raised on every set, even when the value is unchanged, because the
                // result of SetField is not checked.
                this.CloseReportEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler? CloseReportEvent;

        public XtraReport? Report
        {
            get => _report;
            set 
            {
                var oldReport = _report;
                // Rewiring happens only when the reference changes. The new report is subscribed,
                // then the old one is unsubscribed and disposed, so this view model owns every
                // report assigned to it.
                if (SetField(ref _report, value))
                {
                    if (_report is not null)
                    {
                        _report.DataSourceDemanded += ProvideAssociatedData;
                    }

                    if (oldReport is not null)
                    {
                        oldReport.DataSourceDemanded -= ProvideAssociatedData;
                        oldReport.Dispose();
                    }                    
                }
            }
        }

        private void ProvideAssociatedData(object? sender, EventArgs e)
        {
            try
            {
                // The report's data binding is handed to BindingAction, which receives the
                // requesting report.
                this.BindingAction.Invoke(sender as XtraReport);
            }
            catch (Exception ex)
            {
                this._logger.Error("Unhandled exception while performing report data source binding method.", ex);
                // The exception is rethrown after logging, so the report still sees the failure.
                throw;
            }
        }

        public IReportableData? ReportableData
        {
            get => _reportableData;
            set 
            { 
                SetField(ref _reportableData, value);
                // Setting null skips the recompute, so the previous status and color stay
                // displayed.
                if(_reportableData is not null)
                {
                    CurrentStatus = GetCurrentValidationStatus();
                }
            }
        }

        /// <summary>
        /// Set by the code that shows the report (the report results of the data-collection GUI) and
        /// cleared on Dispose. It is invoked whenever the current report demands data.
        /// </summary>
        public Action<XtraReport?> BindingAction { get; set; }

        public string? Caption
        {
            get { return _caption; }
            set
            {
                SetField(ref _caption, value);
            }
        }

        public string ValidationColor
        {
            get { return _color; }
            set
            {
                SetField(ref _color, value);
            }
        }
        public string CurrentStatus
        {
            get { return _currentStatus; }
            set
            {
                SetField(ref _currentStatus, value);
            }
        }

        /// <summary>
        /// With no site, or with a start or end equal to DateTime.MinValue, the method returns the
        /// not-validated text and leaves the color unchanged. Otherwise it counts the studies in
        /// each state. For example, 3 valid and 2 not processed gives two non-zero counts, so the
        /// result is mixed with LightBlue, while only valid studies give LightGreen. When no
        /// studies match, every count is zero, so neither branch runs: the not-validated text is
        /// returned and the previous color is kept.
        /// </summary>
        public string GetCurrentValidationStatus()
        {
            var currentStatus = Resources.NotValidatedData;
            var startDate = ReportableData.Start;
            var endDate = ReportableData.End;
            Dictionary<StudyValidationState, int> validationBreakdown = new Dictionary<StudyValidationState, int>();

            if (ReportableData.Site is not null && IsDateTime(startDate) && IsDateTime(endDate))
            {
                int siteId = ReportableData.Site.Id;
                
                int notValidatedCount = 0;
                int validCount = 0;
                int nonValidCount = 0;

                // A site id of 0 is treated as no stored site and gives the gray not-validated
                // state without a query.
                if (siteId != 0)
                {
                    IEnumerable<ImportedStudy> studies;

                    if (this.ReportableData.Parameters.TryGetValue("SourceStudyNumber", out var sourceStudyNumberParameterValue))
                    {
                        // SourceStudyNumber is one-based and StudyIndex zero-based, so a value of
                        // "3" selects index 2.
                        var studyIndex = int.Parse(sourceStudyNumberParameterValue.Value, CultureInfo.InvariantCulture) - 1;
                        // Only studies lying wholly inside the period count: they must start at or
                        // after the start and finish at or before the end.
                        studies = _persistence.Query<ImportedStudy>(x => x.Where(y => y.SiteId == siteId && y.DeviceLocalStart >= startDate && y.DeviceLocalFinish <= endDate && y.StudyIndex == studyIndex));
                    }
                    else
                    {
                        studies = _persistence.Query<ImportedStudy>(x => x.Where(y => y.SiteId == siteId && y.DeviceLocalStart >= startDate && y.DeviceLocalFinish <= endDate));
                    }                    

                    foreach (var record in studies)
                    {
                        // Each record adds to at most one count; a state outside these three adds
                        // to none.
                        validCount += record.ValidationState == StudyValidationState.ValidatedGood ? 1 : 0;
                        nonValidCount += record.ValidationState == StudyValidationState.ValidatedBad ? 1 : 0;
                        notValidatedCount += record.ValidationState == StudyValidationState.NotValidated ? 1 : 0;
                    }

                    validationBreakdown.Add(StudyValidationState.NotValidated, notValidatedCount);
                    validationBreakdown.Add(StudyValidationState.ValidatedBad, nonValidCount);
                    validationBreakdown.Add(StudyValidationState.ValidatedGood, validCount);

                    // More than one non-zero state means the period holds a mix of validation
                    // results.
                    if (validationBreakdown.Count(x => x.Value > 0) > 1)
                    {
                        currentStatus = Resources.MixedStatusData;
                        ValidationColor = "LightBlue";
                    }

                    if(validationBreakdown.Count(x => x.Value > 0) == 1)
                    {
                        var value = validationBreakdown.FirstOrDefault(x => x.Value > 0);

                        switch (value.Key)
                        {
                            case StudyValidationState.NotValidated:
                                ValidationColor = "LightGray";
                                currentStatus = Resources.NotValidatedData;
                                break;
                            case StudyValidationState.ValidatedGood:
                                ValidationColor = "LightGreen";
                                currentStatus = Resources.ValidData;
                                break;
                            case StudyValidationState.ValidatedBad:
                                ValidationColor = "Tomato";
                                currentStatus = Resources.NotValidData;
                                break;
                            default:
                                ValidationColor = "LightBlue";
                                break;
                        }
                    }                    
                }
                else
                {
                    ValidationColor = "LightGray";
                    currentStatus = Resources.NotValidatedData;
                }
            }

            return currentStatus;
        }

        public static bool IsDateTime(DateTime date)
        {
            // DateTime.MinValue marks an unset date; any other value counts as set.
            return date != DateTime.MinValue;
        }

        public void Dispose()
        {
            // The delegate is cleared first, so the handler can no longer reach the binding code.
            this.BindingAction = null;
            if (this._report is not null)
            {
                // The handler is detached before the report is disposed, and the data source is
                // cleared so the report no longer refers to the data.
                this._report.DataSourceDemanded -= ProvideAssociatedData;
                this._report.DataSource = null;
                this._report.Dispose();
                this._report = null;
            }

            // Going through the setter raises a change notification; the status recompute is
            // skipped for null.
            this.ReportableData = null;
            GC.SuppressFinalize(this);
        }

        #region Fields

        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(DataReportWithValidationViewModel));

        #endregion
    }
}
