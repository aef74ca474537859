/*
 * Chooses a calendar day's background brush from the static available-days collection on the
 * validation view model. It finds the first entry on the bound date and maps its validation status
 * to a colour. Every unmatched case falls back to transparent.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using log4net;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Converter;

class CalendarDayBackGroundConverter : IValueConverter
{
    private readonly ILog _logger = LogManager.GetLogger(typeof(CalendarDayBackGroundConverter));
    public object Convert(object values, Type targetType, object parameter, CultureInfo culture)
    {
        var calendarAvailableDaysCollection = CustomDataValidationViewModel.CalendarAvailableDaysCollection;
        // Direct cast: the bound value must be a DateTime or the cast throws.
        var selectedDate = (DateTime)values;
        // This placeholder is replaced whenever the collection has entries and is unused
        // otherwise.
        var selectedItem = new CalendarDay();

        // An empty collection skips the lookup and yields transparent.
        if (calendarAvailableDaysCollection.Count > 0)
        {
            selectedItem = calendarAvailableDaysCollection.Where(
                    x => x.SelectedDay.Date == selectedDate.Date).FirstOrDefault();

            // Null means no entry shares the bound date, ignoring time of day.
            if (selectedItem != null)
            {
                // Statuses outside these three cases fall through to the transparent brush below.
                switch (selectedItem.Status)
                {
                    case StudyValidationState.ValidatedBad:
                        return new SolidColorBrush(Colors.Tomato);
                    case StudyValidationState.ValidatedGood:
                        return new SolidColorBrush(Colors.LightGreen);
                    case StudyValidationState.NotValidated:
                        return new SolidColorBrush(Colors.LightGray);
                }
            }
        }

        return new SolidColorBrush(Colors.Transparent);
    }
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
