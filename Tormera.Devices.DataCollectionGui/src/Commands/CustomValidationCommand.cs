/*
 * Lets the user reassign the validation status of the imported studies behind one site's report
 * over its date range. ExecuteInternal expects an object array whose first element is the report
 * view model. It refuses when the report data disallows custom validation, and otherwise loads the
 * matching ImportedStudy records into a CustomDataValidationViewModel shown as a dialog. When that
 * dialog and a confirmation dialog showing per-status day counts both return true, each study
 * takes the status of a calendar day within its dates and changed studies are stored. The report's
 * colour and status text are then set, site counts are refreshed and ValidationChangesApplied is
 * raised.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using DorriVia;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class CustomValidationCommand : WpfUiCommandBase<object>
    {
        private readonly IDialogService _dialogService;
        private readonly IDataPersistence _persistUsing;
        private readonly IShowCustomQueryCommand _queryCommand;

        /// <summary>
        /// Raised once after studies are persisted and the report view model is updated; it is not
        /// raised when either dialog is cancelled.
        /// </summary>
        public event EventHandler ValidationChangesApplied;

        /// <summary>
        /// When this list is empty, study statuses come from the static
        /// CustomDataValidationViewModel.CalendarAvailableDaysCollection; otherwise they come from
        /// these days. The constructor replaces the initial empty list with the caller's list.
        /// </summary>
        private readonly List<CalendarDay> _selectedDaysWithNewStatus = new List<CalendarDay>();

        public CustomValidationCommand(IDialogService dialogService, IDataPersistence persist, List<CalendarDay> selectedDays, IShowCustomQueryCommand queryCommand)
        {
            _dialogService = dialogService;
            _queryCommand = queryCommand;
            _persistUsing = persist;
            _selectedDaysWithNewStatus = selectedDays;
        }

        protected override bool CanExecuteInternal(object parameter)
        {
            return true;
        }

        protected override void ExecuteInternal(object parameter)
        {
            int studyIndex;
            var culture = new CultureInfo("en-US");
            var cdvm = new CustomDataValidationViewModel();

            object[] objArray = (object[])parameter;
            DataReportWithValidationViewModel report = (DataReportWithValidationViewModel)objArray[0];

            int siteId = report.ReportableData.Site.Id;
            // Both range bounds are read from report parameters with en-US rules, whatever the
            // current UI culture is.
            DateTime startDate = Convert.ToDateTime(report.ReportableData.Parameters["ReportDataFrom"].Value, culture);
            DateTime endDate = Convert.ToDateTime(report.ReportableData.Parameters["ReportDataTo"].Value, culture);
            string resultantStatus = string.Empty;

            if (!report.ReportableData.IsCustomValidationAllowed)
            {
                _queryCommand.ShowMessageBox(Resources.CustomValidationErrorContinuousFilesPresent, Resources.CustomDataValidation, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            cdvm.SetDateRange(startDate, endDate);
            cdvm.SetDisabledDaysCollection(startDate, endDate);

            List<ImportedStudy> selectedStudies;

            // SourceStudyNumber is one-based while StudyIndex is compared zero-based, so a value
            // of "3" selects StudyIndex 2. Without this parameter, studies of every index are
            // taken.
            if (report.ReportableData.Parameters.TryGetValue("SourceStudyNumber", out ReportParameter value))
            {
                studyIndex = (int.Parse(value.Value, culture) - 1);
                // A study is selected when its DeviceLocalStart lies inclusively between the two
                // bounds converted with ToLocalTime. Only start times are compared, not finish
                // times.
                selectedStudies = _persistUsing.Query<ImportedStudy>(x => x.Where(y => y.SiteId == siteId && y.StudyIndex == studyIndex && (startDate.ToLocalTime() <= y.DeviceLocalStart) && (endDate.ToLocalTime() >= y.DeviceLocalStart))).ToList();
            }
            else
                selectedStudies = _persistUsing.Query<ImportedStudy>(x => x.Where(y => y.SiteId == siteId && (startDate.ToLocalTime() <= y.DeviceLocalStart) && (endDate.ToLocalTime() >= y.DeviceLocalStart))).ToList();

            cdvm.SelectedStudies.Clear();
            selectedStudies.ForEach(x => cdvm.SelectedStudies.Add(x));

            var dialog = _dialogService.GetDialogFor(cdvm);

            if (dialog.ShowDialog() == true)
            {
                var cvcvm = new CustomValidationConfirmationViewModel();
                // These counts come from the calendar days in the dialog, not from the studies, so
                // they count days per status.
                cvcvm.ValidStudiesCounter = cdvm.CalendarDaysCollection.Where(x => x.Status == StudyValidationState.ValidatedGood).ToList().Count;
                cvcvm.InValidStudiesCounter = cdvm.CalendarDaysCollection.Where(x => x.Status == StudyValidationState.ValidatedBad).ToList().Count;
                cvcvm.NotValidatedStudiesCounter = cdvm.CalendarDaysCollection.Where(x => x.Status == StudyValidationState.NotValidated).ToList().Count;

                dialog = _dialogService.GetDialogFor(cvcvm);

                if (dialog.ShowDialog() == true)
                {
                    foreach (var study in selectedStudies)
                    {
                        StudyValidationState selectedDayStatus = StudyValidationState.NotValidated;

                        // The first day in collection order whose date falls between the study's
                        // local start and finish dates decides that study's new status.
                        if (_selectedDaysWithNewStatus.Count == 0)
                            selectedDayStatus = CustomDataValidationViewModel.CalendarAvailableDaysCollection.Where(x => x.SelectedDay.Date >= study.DeviceLocalStart.Date && x.SelectedDay <= study.DeviceLocalFinish.Date).FirstOrDefault().Status;
                        else
                            selectedDayStatus = _selectedDaysWithNewStatus.Where(x => x.SelectedDay.Date >= study.DeviceLocalStart.Date && x.SelectedDay <= study.DeviceLocalFinish.Date).FirstOrDefault().Status;

                        // The first study sets resultantStatus to its enum name. Any later study
                        // with a different status turns it into the mixed-status text, which the
                        // switch below sends to the default branch.
                        if (string.IsNullOrEmpty(resultantStatus))
                            resultantStatus = selectedDayStatus.ToString();
                        else if (resultantStatus != selectedDayStatus.ToString())
                            resultantStatus = Resources.MixedStatusData;

                        // Studies whose status is unchanged are not stored again.
                        if (selectedDayStatus != study.ValidationState)
                        {
                            study.ValidationState = selectedDayStatus;
                            _persistUsing.Store(study, true);
                        }
                    }

                    string color;

                    // Enum names are mapped to a colour and localized text. With no selected
                    // studies, resultantStatus stays empty and, as in the mixed case, gets
                    // LightBlue with the text left unchanged.
                    switch (resultantStatus)
                    {
                        case "ValidatedGood":
                            color = "LightGreen";
                            resultantStatus = Resources.ValidInfo;
                            break;
                        case "ValidatedBad":
                            color = "Tomato";
                            resultantStatus = Resources.NotValidInfo;
                            break;
                        case "NotValidated":
                            color = "LightGray";
                            resultantStatus = Resources.NotValidatedData;
                            break;
                        default:
                            color = "LightBlue";
                            break;
                    }

                    report.ValidationColor = color;
                    report.CurrentStatus = resultantStatus;
                    DataValidationHelper.UpdateValidationCountsForSite(siteId, _persistUsing);
                    ValidationChangesApplied?.Invoke(this, EventArgs.Empty);

                    // Any option other than the Apply label marks the report to be closed once the
                    // changes are saved.
                    if (cvcvm.SelectedApplyOption != Resources.Apply)
                    {
                        report.CloseReport = true;
                    }
                }
            }
        }

        /// <summary>
        /// Text and ToolTip both return empty strings, so this command supplies no caption or hint
        /// of its own.
        /// </summary>
        public override string Text
        {
            get { return string.Empty; }
        }

        public override string ToolTip
        {
            get { return string.Empty; }
        }
    }
}
