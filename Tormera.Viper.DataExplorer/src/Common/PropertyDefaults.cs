/*
 * Registers the explorer's default property values: the order and visibility of the site and study
 * grid columns, empty sort settings, the study file naming expression and the archive folder.
 */
using Tormera.Common.Services;

namespace Tormera.Viper.DataExplorer.Common
{
    public class PropertyDefaults : IPropertyInitializer
    {
        public void InitializePropertiesIn(IPropertyService container)
        {
            // Column names are comma-separated in one string, listed in display order.
            container.SetDefaultValue("SiteColumns.Order",
                    "Site Name,Site ID,Station Number,Site Type,County,"+
                    "Validation State,Type of Data");

            container.SetDefaultValue("SiteListItemSort", string.Empty);

            container.SetDefaultValue("StudyColumns.Order",
                "Site ID,Station Number,Site Name,Type of Data,Study Number,"+
                "Validated,Start Date / Time,End Date / Time,Date Imported,"+
                "Date Processed");

            container.SetDefaultValue("StudyListItemSort", string.Empty);

            container.SetDefaultValue(
                "SiteColumns.Visibility", "Site ID,Station Number,"+
                                          "Site Name,Site Type,Type of Data,"+
                                          "Validation State,County");

            container.SetDefaultValue(
                "StudyColumns.Visibility", "Site ID,Station Number,"+
                                           "Site Name,Type of Data,Study Number,"+
                                           "Validated,Start Date / Time,End Date / Time,"+
                                           "Date Imported,Date Processed,Type of Data");
            // Braces mark placeholders, so with this default each study file goes under a folder
            // built from site and station, then a folder from the start year and month, named by
            // its short name and extension.
            container.SetDefaultValue("DataExplorerNamingExpression",
                "{Site}_{Station}/{Started:{Year}{Month}}/{ShortName}.{Extension}");
            // Relative path, so it resolves against the process's current working directory.
            container.SetDefaultValue("DataArchiveFolder", ".\\Archive");
        }
    }
}
