/*
 * String match modes for a filter, plus no matching and an empty test.
 */
namespace Tormera.Viper.DataExplorer.Enum
{
    public enum FilterCriteria
    {
        StartsWith,

        EndsWith,

        Contains,

        None,

        IsNullOrEmpty
    }
}
