/*
 * Cycles the validation status of a single clicked calendar day and updates whether Apply is
 * enabled. The parameter is an object array holding the XamCalendar and the
 * CustomDataValidationViewModel. Nothing happens when either is null, or when the number of
 * selected dates is not exactly one. The day comes from the static
 * CalendarAvailableDaysCollection, which the other custom validation commands share.
 */
using System.Linq;
using System.Windows;
using Infragistics.Controls.Editors;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class CustomValidationSelectedDayChangeCommand : WpfUiCommandBase<object>
    {
        public CustomValidationSelectedDayChangeCommand()
        { }

        protected override void ExecuteInternal(object parameter)
        {
            object[] objArray = (object[])parameter;

            if (objArray[0] == null || objArray[1] == null)
                return;

            XamCalendar calendar = (XamCalendar)objArray[0];
            CustomDataValidationViewModel cdv = (CustomDataValidationViewModel)objArray[1];

            if (calendar.SelectedDates.Count == 1)
            {
                // The calendar's ActiveDate, not the selected date itself, identifies the day to
                // change.
                var selectedDay = CustomDataValidationViewModel.CalendarAvailableDaysCollection.Where(x => x.SelectedDay.Date == calendar.ActiveDate.Value.Date).FirstOrDefault();

                if (selectedDay != null)
                {
                    cdv.SelectedDay = selectedDay;

                    // Each click advances NotValidated to ValidatedGood, ValidatedGood to
                    // ValidatedBad and ValidatedBad back to NotValidated, each with its matching
                    // colour.
                    switch (selectedDay.Status)
                    {
                        case StudyValidationState.ValidatedBad:
                            selectedDay.Status = StudyValidationState.NotValidated;
                            selectedDay.Color = "LightGray";
                            break;
                        case StudyValidationState.NotValidated:
                            selectedDay.Status = StudyValidationState.ValidatedGood;
                            selectedDay.Color = "LightGreen";
                            break;
                        case StudyValidationState.ValidatedGood:
                            selectedDay.Status = StudyValidationState.ValidatedBad;
                            selectedDay.Color = "Tomato";
                            break;
                    }

                    // Apply is enabled when some available day falls within a selected study whose
                    // stored state differs from that day's status. Days outside every study are
                    // ignored.
                    if (CustomDataValidationViewModel.CalendarAvailableDaysCollection.Any(d =>
                        {
                            var study = cdv.SelectedStudies.Where(x => d.SelectedDay.Date >= x.DeviceLocalStart.Date && d.SelectedDay.Date <= x.DeviceLocalFinish).FirstOrDefault();
                            return study != null && study.ValidationState != d.Status;
                        }))
                        cdv.IsApplyEnabled = true;
                    else
                        cdv.IsApplyEnabled = false;

                    Style calendarDayStyle = calendar.CalendarDayStyle;
                    // Assigning a new Style and then the original makes the calendar re-apply its
                    // day style, so the new colour shows before the selection is cleared.
                    calendar.CalendarDayStyle = new Style();
                    calendar.CalendarDayStyle = calendarDayStyle;
                    calendar.SelectedDates.Clear();
                }
            }
        }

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
