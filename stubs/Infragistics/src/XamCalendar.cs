// Stand-in for the Infragistics XamCalendar (a vendor control no package registry serves): WPF's own
// Calendar, with the members the data-validation dialog uses. CalendarDayStyle is the style of the
// day buttons (setting it again re-styles the days); ActiveDate is the day last chosen.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors
{
    public class XamCalendar : Calendar
    {
        public Style CalendarDayStyle
        {
            get => CalendarDayButtonStyle;
            set => CalendarDayButtonStyle = value;
        }

        public DateTime? ActiveDate
        {
            get => SelectedDate;
            set => SelectedDate = value;
        }
    }
}
