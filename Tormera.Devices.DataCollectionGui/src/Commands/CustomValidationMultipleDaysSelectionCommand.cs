/*
 * Applies one status, chosen by its label, to every date currently selected in a XamCalendar
 * during custom validation. The parameter is an object array holding the
 * CustomDataValidationViewModel, the status label and the calendar, and nothing happens if any of
 * them is null. Matching days in the shared static CalendarAvailableDaysCollection get the new
 * status and colour. Apply is enabled when any study would change, and the calendar is restyled
 * and its selection cleared.
 */
using System.Linq;
using System.Windows;
using Infragistics.Controls.Editors;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class CustomValidationMultipleDaysSelectionCommand : WpfUiCommandBase<object>
    {
        protected override void ExecuteInternal(object parameter)
        {
            object[] objArray = (object[])parameter;

            if (objArray[0] == null || objArray[1] == null || objArray[2] == null)
                return;

            XamCalendar calendar = (XamCalendar)objArray[2];
            string updatedStatus = (string)objArray[1];
            CustomDataValidationViewModel cdv = (CustomDataValidationViewModel)objArray[0];
            bool canApply = false;

            foreach (var day in calendar.SelectedDates)
            {
                // Selected dates with no entry in the available-days collection are skipped.
                CalendarDay selectedDay = CustomDataValidationViewModel.CalendarAvailableDaysCollection.Where(x => x.SelectedDay.Date == day.Date).FirstOrDefault();

                if (selectedDay != null)
                {
                    cdv.SelectedDay = selectedDay;

                    // The label is compared with the localized resource strings, and a label
                    // matching none of them leaves the day's status and colour unchanged. The
                    // colours match those CustomValidationCommand uses for the report.
                    if (updatedStatus == Resources.StatusNotValidated)
                    {
                        selectedDay.Status = StudyValidationState.NotValidated;
                        selectedDay.Color = "LightGray";
                    }
                    else if (updatedStatus == Resources.StatusValidatedGood)
                    {
                        selectedDay.Status = StudyValidationState.ValidatedGood;
                        selectedDay.Color = "LightGreen";
                    }
                    else if (updatedStatus == Resources.StatusValidatedBad)
                    {
                        selectedDay.Status = StudyValidationState.ValidatedBad;
                        selectedDay.Color = "Tomato";
                    }
                }
            }

            foreach (var study in cdv.SelectedStudies)
            {
                // A study counts as changed when its stored state differs from the first available
                // day within its local start and finish dates, and one such study is enough to
                // enable Apply.
                if (study.ValidationState != CustomDataValidationViewModel.CalendarAvailableDaysCollection.Where(x => x.SelectedDay.Date >= study.DeviceLocalStart.Date && x.SelectedDay.Date <= study.DeviceLocalFinish.Date).FirstOrDefault().Status)
                    canApply = true;
            }

            cdv.IsApplyEnabled = canApply;

            Style calendarDayStyle = calendar.CalendarDayStyle;
            // Setting a throwaway Style and then the original makes the property change twice, so
            // the calendar re-applies its day style and the new colours show.
            calendar.CalendarDayStyle = new Style();
            calendar.CalendarDayStyle = calendarDayStyle;
            // Clearing the selection means the next status change starts from fresh picks.
            calendar.SelectedDates.Clear();
        }

        public override string Text
        {
            get { return string.Empty; }
        }

        public override string ToolTip
        {
            get { return "Change Status"; }
        }
    }
}
