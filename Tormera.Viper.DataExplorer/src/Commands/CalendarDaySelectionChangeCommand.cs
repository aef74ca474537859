/*
 * Syncs the study list's per-day selection with the days picked on the calendar. The command
 * receives the calendar control and the study list view model as a two-item array. It compares the
 * calendar's dates with the view model's selected dates on a worker thread, marks newly picked
 * days fully selected and dropped days unselected, and clears everything when the calendar has no
 * selection. IsModifiedByCalendar stays true while the update runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Controls.Editors;
using log4net;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class CalendarDaySelectionChangeCommand : WpfUiAsyncCommandBase<object>
    {
        readonly ILog _logger = LogManager.GetLogger(typeof(CalendarDaySelectionChangeCommand));

        protected override async Task InternalExecuteAsync(object parameter)
        {
            _logger.Debug("CalendarDaySelectionChangeCommand Started");
            using (new CursorHelper())
            {
                try
                {
                    object[] values = (object[])parameter;
                    // If either bound value is null, the command returns without touching the
                    // selection.
                    if (values[0] != null && values[1] != null)
                    {
                        XamCalendar calendar = (XamCalendar)values[0];
                        StudyListViewModel viewModel = (StudyListViewModel)values[1];

                        // An empty calendar selection clears the whole view model selection
                        // instead of comparing dates.
                        if (calendar.SelectedDates.Count > 0)
                        {
                            viewModel.IsModifiedByCalendar = true;
                            // Dates are copied to a list on the UI thread, so the worker below
                            // never reads the WPF control.
                            List<System.DateTime> currentlySelected = calendar.SelectedDates.ToList();

                            await Task.Run(
                                () =>
                                    {
                                        // Example: the calendar holds days 3, 4 and 5 and the view
                                        // model had 4, 5 and 6; day 3 is newly selected, day 6 is
                                        // no longer selected, and days 4 and 5 are left untouched.
                                        List<System.DateTime> newlySelected = currentlySelected
                                            .Except(viewModel.SelectedDates).ToList();
                                        List<System.DateTime> noLongerSelected = viewModel.SelectedDates
                                            .Except(currentlySelected).ToList();

                                        foreach (System.DateTime selectedDate in newlySelected)
                                        {
                                            _logger.Debug($"Adding newly selected date {selectedDate}");
                                            CalendarSelectedDay selection = viewModel.CalendarSelectionFor(selectedDate);
                                            selection.SelectionType = DaySelectionType.Full;
                                        }

                                        foreach (System.DateTime noLongerSelectedDate in noLongerSelected)
                                        {
                                            _logger.Debug($"Removing previously selected date {noLongerSelectedDate}");
                                            CalendarSelectedDay selection = viewModel.CalendarSelectionFor(noLongerSelectedDate);
                                            selection.SelectionType = DaySelectionType.None;
                                        }
                                    }
                            );
                        }
                        else viewModel.ClearSelection();

                        // Reset after the worker finishes, on both the compare path and the clear
                        // path.
                        viewModel.IsModifiedByCalendar = false;
                    }
                    else return;
                }
                catch (System.Exception ex)
                {
                    _logger.Error(ex);
                    // Logged, then rethrown so the async command base sees the failure.
                    throw;
                }


                _logger.Debug("CalendarDaySelectionChangeCommand Complete");
            }
        }

        public override string Text => Resources.CalendarDaySelectionChangeCommand_Text;
        public override string ToolTip => Resources.CalendarDaySelectionChangeCommand_ToolTip;
    }
}
