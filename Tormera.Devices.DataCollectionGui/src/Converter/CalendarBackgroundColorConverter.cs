/*
 * Multi-binding converter that picks a calendar day's background brush. It takes the view model
 * from values[0] and the date from values[1]. It finds the first calendar day on the same date and
 * maps that day's validation status to a colour, or to transparent when there is no match.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Converter;

public class CalendarBackgroundColorConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Direct casts, so a binding that delivers any other type throws instead of falling back
        // to transparent.
        var customDataValidationViewModel = (CustomDataValidationViewModel)values[0];
        var selectedDate = (DateTime)values[1];
        // Only the date part is compared, so time-of-day differences are ignored.
        var selectedItem = customDataValidationViewModel.CalendarDaysCollection.Where(
            x => x.SelectedDay.Date == selectedDate.Date).FirstOrDefault();
        if (selectedItem != null)
        {
            switch (selectedItem.Status)
            {
                case StudyValidationState.ValidatedBad:
                    return new SolidColorBrush(Colors.Tomato);
                case StudyValidationState.ValidatedGood:
                    return new SolidColorBrush(Colors.LightGreen);
                case StudyValidationState.NotValidated:
                    return new SolidColorBrush(Colors.LightGray);
                // Any status other than the three validation states is drawn transparent.
                default:
                    return new SolidColorBrush(Colors.Transparent);
            }
        }
        return new SolidColorBrush(Colors.Transparent);
    }
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        // Conversion is one-way; binding back throws.
        throw new NotImplementedException();
    }
}
