/*
 * Names each field a filter can act on: site fields, study fields, three custom fields, and the
 * current session. Each filter reports one of these.
 */
namespace Tormera.Viper.DataExplorer.Enum
{
    public enum FilterType
    {
        Name,

        SiteID,

        StationNumber,
        
        Description,

        SiteType,

        City,

        County,

        State,

        StudyValidationState,

        ProcessedStatus,

        FileType,

        StudyNumber,

        StudyDataType,

        DateImported,

        PartialDayHandling,

        Custom1,

        Custom2,

        Custom3,

        CurrentSession,
    }
}
