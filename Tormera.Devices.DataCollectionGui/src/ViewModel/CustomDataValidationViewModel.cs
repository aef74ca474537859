/*
 * Backs a calendar for validating imported studies: each selected study's start date becomes a
 * colored calendar day, dates outside a given range are disabled, and the shown span is stretched
 * to whole months, at least three of them. SetDateRange must be called before
 * SetDisabledDaysCollection, which reads the StartDate and EndDate it sets. The available-days
 * collection is static, so it is shared by every instance and cleared whenever a new instance is
 * created.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Media;
using Infragistics;
using log4net;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollectionGui.Common;
using Image = System.Drawing.Image;
using Tormera.Devices.DataCollectionGui.Properties;
using PropertyChanged.SourceGenerator;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public partial class CustomDataValidationViewModel : NotifyPropertyChangedBase
    {
		public ImageSource CurrentIcon => Properties.Resources.CustomValidation.ToImageSource();
        public string WindowTitle { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
		
		[Notify]
        private bool _applyChanges;

        public SolidColorBrush BackColor { get; set; }
        public string StatusNotValidated { get; set; } = Resources.StatusNotValidated;
        public string StatusValidatedGood { get; set; } = Resources.StatusValidatedGood;
        public string StatusValidatedBad { get; set; } = Resources.StatusValidatedBad;
        public string StatusNotValidatedTooltip { get; set; } = Resources.ChangeStatusToNotValidated;
        public string StatusValidatedGoodTooltip { get; set; } = Resources.ChangeStatusToValid;
        public string StatusValidatedBadTooltip { get; set; } = Resources.ChangeStatusToNotValid;


        [Notify]
        private bool _isApplyEnabled;

        public Action CloseAction { get; set; }

        [Notify]
        private CalendarDay _selectedDay;

        public ObservableCollection<ImportedStudy> SelectedStudies { get; set; } = new ObservableCollection<ImportedStudy>();
        public ObservableCollection<CalendarDay> CalendarDaysCollection { get; set; } = new ObservableCollection<CalendarDay>();
        public static ObservableCollection<CalendarDay> CalendarAvailableDaysCollection { get; set; } = new ObservableCollection<CalendarDay>();
        public ObservableCollection<DateRange> DisabledDaysCollection { get; set; } = new ObservableCollection<DateRange>();
        
        /// <summary>
        /// Accumulates across calls to SetDisabledDaysCollection, with each date added at most
        /// once.
        /// </summary>
        private List<DateTime> _disabledDates = new List<DateTime>();
        private CalendarHelper _helper = new CalendarHelper();

        public CustomDataValidationViewModel()
        {
            WindowTitle = Resources.CustomDataValidation;
            CalendarAvailableDaysCollection.Clear();
            CalendarDaysCollection.CollectionChanged += OnCalendarCollectionChanged;
            SelectedStudies.CollectionChanged += OnStudiesCollectionChanged;
        }

        public void SetDateRange(DateTime startDate, DateTime endDate)
        {
            // The span is widened to whole months, and months is the day difference divided by an
            // average month of 30.4375 days, then rounded. For March 10 to March 20 the span
            // becomes March 1 to March 31; 30 days give 0.99, which rounds to 1, so StartDate
            // moves back two months to January 1.
            StartDate = new DateTime(startDate.Year, startDate.Month, 1);
            EndDate = new DateTime(endDate.Year, endDate.Month, DateTime.DaysInMonth(endDate.Year, endDate.Month));
            var months = Math.Round(EndDate.Subtract(StartDate).Days / (365.25 / 12));
            if (months < 3)
            {
                StartDate = StartDate.AddMonths(-(3 - (int) months));
                EndDate = EndDate;
            }
        }

        public void SetDisabledDaysCollection(DateTime startDate, DateTime endDate)
        {
            // Walks every day from StartDate to EndDate inclusive and disables those outside the
            // given startDate to endDate dates, ignoring their times. The helper then turns the
            // disabled dates into ranges that are appended to DisabledDaysCollection.
            for (var i = 0; i <= (EndDate-StartDate).Days; i++)
            {
                if (!(StartDate.AddDays(i) >= startDate.Date && StartDate.AddDays(i) <= endDate.Date)) {
                    if (!_disabledDates.Contains(StartDate.AddDays(i))) _disabledDates.Add(StartDate.AddDays(i));
                }
            }
            _helper.GetDateRangesFromList(_disabledDates).ForEach(x => DisabledDaysCollection.Add(x));
        }
        
        private void OnCalendarCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) { }

        /// <summary>
        /// Only Add and Reset are handled. On Add, every selected study is scanned, not just the
        /// new ones, and a day is added only if no calendar day has that date yet, so two studies
        /// starting on one date give one day with the first scanned study's status.
        /// </summary>
        private void OnStudiesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var study in SelectedStudies)
                    {
                        if (!CalendarDaysCollection.Any(x => x.SelectedDay.Date == study.DeviceLocalStart.Date))
                        {
                            var newDay = new CalendarDay()
                            {
                                SelectedDay = study.DeviceLocalStart.Date,
                                Status = study.ValidationState,
                                Color = GetColor(study.ValidationState)
                            };
                            CalendarDaysCollection.Add(newDay);
                            CalendarAvailableDaysCollection.Add(newDay);
                        }
                    }

                    break;
                case NotifyCollectionChangedAction.Reset:
                    CalendarDaysCollection.Clear();
                    CalendarAvailableDaysCollection.Clear();
                    break;
            }
        }

        /// <summary>
        /// Returns a color name as a string for the calendar day; states other than bad and good
        /// fall back to LightGray, the same as NotValidated.
        /// </summary>
        private string GetColor(StudyValidationState validationState)
        {
            switch (validationState)
            {
                case StudyValidationState.ValidatedBad:
                    return "Tomato";
                case StudyValidationState.NotValidated:
                    return "LightGray";
                case StudyValidationState.ValidatedGood:
                    return "LightGreen";
                default:
                    return "LightGray";
            }
        }
    }
}
