/*
 * Applies a valid or not-valid verdict, after a confirmation dialog, to the imported studies of a
 * site that started within a report's date range. ExecuteInternal reads the report view model and
 * the chosen option, queries the matching studies, and picks the icon, color and status text from
 * the option. Only if the user confirms does it store each study, update the report, recompute the
 * site's counts through DataValidationHelper and raise ValidationChangesApplied. The counts are
 * recomputed after the studies are stored because the helper reads them back from persistence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using DorriVia;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class DataValidationCommand : WpfUiCommandBase<object>
    {
        /// <summary>
        /// Raised only after confirmed changes are stored and the site counts are refreshed;
        /// declining the dialog never raises it.
        /// </summary>
        public event EventHandler ValidationChangesApplied;

        private readonly IDialogService _dialogService;
        private readonly IDataPersistence _persistUsing;

        public DataValidationCommand(IDialogService dialogService, IDataPersistence persist)
        {
            _dialogService = dialogService;
            _persistUsing = persist;
        }

        /// <summary>
        /// Always enabled; a parameter of the wrong shape only fails later, when ExecuteInternal
        /// casts it.
        /// </summary>
        protected override bool CanExecuteInternal(object parameter)
        {
            return true;
        }

        protected override void ExecuteInternal(object parameter)
        {
            var confirmationViewModel = new ConfirmationViewModel();
            // The parameter must be an object array holding the report view model at index 0 and
            // the option at index 1; any other shape throws on these casts.
            var parameters = (object[])parameter;
            var reportVM = (DataReportWithValidationViewModel)parameters[0];
            var validationOption = parameters[1].ToString();

            var siteId = reportVM.ReportableData.Site.Id;
            // Dates are parsed with en-US rules, so a numeric date string is read month first
            // whatever the user's culture.
            var culture = new CultureInfo("en-US");
            var startDate = Convert.ToDateTime(reportVM.ReportableData.Parameters["ReportDataFrom"].Value, culture);
            var endDate = Convert.ToDateTime(reportVM.ReportableData.Parameters["ReportDataTo"].Value, culture);

            var confirmationDialog = _dialogService.GetDialogFor(confirmationViewModel);
            var color = "LightGray";
            var info = string.Empty;
            // These defaults remain when the option matches neither resource string: the dialog
            // still appears and, if confirmed, the studies are set to NotValidated with a
            // LightGray color and empty status.
            int studyIndex = 0;
            IEnumerable<ImportedStudy> studies;
            var studyValidationState = StudyValidationState.NotValidated;

            //Validate studies from a different source.
            if (reportVM.ReportableData.Parameters.TryGetValue("SourceStudyNumber", out var sourceStudyNumberParameter))
            {
                // The parameter is one-based while the stored StudyIndex is zero-based, so a
                // SourceStudyNumber of 3 selects StudyIndex 2; non-numeric text makes Int32.Parse
                // throw.
                studyIndex = Int32.Parse(sourceStudyNumberParameter.Value, culture) - 1;
                // Both bounds are inclusive and are passed through ToLocalTime before the
                // comparison with DeviceLocalStart, so a study starting exactly on either bound is
                // included.
                studies = _persistUsing.Query<ImportedStudy>(x => x.Where(y => y.SiteId == siteId &&
                                                                                y.StudyIndex == studyIndex &&
                                                                                startDate.ToLocalTime() <= y.DeviceLocalStart &&
                                                                                endDate.ToLocalTime() >= y.DeviceLocalStart));
            }
            //Validate studies coming from gui reports. 
            else
            {
                studies = _persistUsing.Query<ImportedStudy>(x => x.Where(y => y.SiteId == siteId &&
                                                                                startDate.ToLocalTime() <= y.DeviceLocalStart &&
                                                                                endDate.ToLocalTime() >= y.DeviceLocalStart));
            }

            switch (validationOption)
            {
                // Case labels must be constants, so each option is matched with a when guard
                // against its resource string.
                case string option when option == Resources.ValidData:
                    studyValidationState = StudyValidationState.ValidatedGood;
                    info = Resources.ValidInfo;
                    color = "LightGreen";
                    confirmationViewModel.CurrentIcon = confirmationViewModel.ValidIcon;
                    break;
                case string option when option == Resources.NotValidData:
                    studyValidationState = StudyValidationState.ValidatedBad;
                    info = Resources.NotValidInfo;
                    color = "Tomato";
                    confirmationViewModel.CurrentIcon = confirmationViewModel.NotValidIcon;
                    break;
            }

            var hasConfirmed = confirmationDialog.ShowDialog();
            
            // Only an explicit true proceeds; false or a null result leaves every study and the
            // report untouched.
            if (hasConfirmed == true)
            {
                foreach (var study in studies)
                {
                    study.ValidationState = studyValidationState;
                    _persistUsing.Store(study,true);
                }
                reportVM.ValidationColor = color;
                reportVM.CurrentStatus = info;
                
                DataValidationHelper.UpdateValidationCountsForSite(siteId, _persistUsing);
                ValidationChangesApplied?.Invoke(this,EventArgs.Empty);

                // Any choice other than Apply closes the report; Apply keeps it open.
                if (confirmationViewModel.SelectedApplyOption != Resources.Apply)
                    reportVM.CloseReport = true;
            }
        }

        public override string Text => string.Empty;

        public override string ToolTip => string.Empty;
    }

    internal static class DataValidationHelper
    {
        /// <summary>
        /// Rewrites the site's validated, invalid and pending counts from the stored studies, with
        /// pending being whatever is neither good nor bad: 10 studies with 6 good and 1 bad give 3
        /// pending.
        /// </summary>
        public static void UpdateValidationCountsForSite(int siteId, IDataPersistence dataPersistence)
        {
            int validatedCount = dataPersistence.Query<ImportedStudy>(x => x.Where(y => y.ValidationState == StudyValidationState.ValidatedGood && y.SiteId == siteId)).Count();
            int failedCount = dataPersistence.Query<ImportedStudy>(x => x.Where(y => y.ValidationState == StudyValidationState.ValidatedBad && y.SiteId == siteId)).Count();
            int total = dataPersistence.Query<ImportedStudy>(x => x.Where(y => y.SiteId == siteId)).Count();

            // The counts go onto the DeviceDetail of the Site loaded by id and replace the earlier
            // values rather than adjusting them.
            var deviceDetail = dataPersistence.RetrieveSingleItemById<Tormera.Communications.Site>(siteId).DeviceDetail;
            deviceDetail.ValidatedStudyCount = validatedCount;
            deviceDetail.InvalidStudyCount = failedCount;
            deviceDetail.PendingStudyCount = total - validatedCount - failedCount;
            dataPersistence.Store(deviceDetail, true);
        }
    }
}
