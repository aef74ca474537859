/*
 * String keys for stored settings: column order and item sort for the site and study lists, the
 * naming expression and the archive folder.
 */
namespace Tormera.Viper.DataExplorer.Common
{
    public static class DataExplorerPropertyKey
    {
        public const string SiteListColumnOrder = "SiteColumns.Order";
        public const string SiteListItemSort = "SiteListItemSort";
        public const string StudyListColumnOrder = "StudyColumns.Order";
        public const string StudyListItemSort = "StudyListItemSort";
        public const string DataExplorerNamingExpression = "DataExplorerNamingExpression";
        public const string DataArchiveFolder = "DataArchiveFolder";
    }
}
