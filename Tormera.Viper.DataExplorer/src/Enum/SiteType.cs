/*
 * Kind of site: either permanent or portable.
 */
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Enum
{
    public enum SiteType
    {
        Permanent,
        Portable
    }
}
