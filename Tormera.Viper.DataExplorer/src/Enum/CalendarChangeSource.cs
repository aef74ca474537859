/*
 * Tells whether a calendar change came from the study view or the calendar view.
 */
namespace Tormera.Viper.DataExplorer.Enum
{
    public enum CalendarChangeSource
    {
        StudyView,
        CalendarView
    }
}
