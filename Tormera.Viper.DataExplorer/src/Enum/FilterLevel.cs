/*
 * Tells whether a filter applies to sites or to studies.
 */
namespace Tormera.Viper.DataExplorer.Enum
{
    public enum FilterLevel
    {
        Site,
        Study
    }
}
