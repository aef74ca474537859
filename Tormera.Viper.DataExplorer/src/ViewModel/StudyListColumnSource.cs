/*
 * Defines the fixed set of columns for the "StudyView" grid, in the same form as the site list
 * columns. The "Item." binding paths line up with StudyEntryViewModel members. Several headers
 * reuse the site list resources, and the speed limit cell uses the same "SiteSpeedLimit" template
 * key. A single shared instance is exposed through Default.
 */
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.ViewModel;

public class StudyListColumnSource : GridColumnSource
{
    public StudyListColumnSource(IContext context)
        : base(context)
    {
        // Every descriptor gets this grid name, which keeps these columns separate from the
        // "SiteView" set that has overlapping ids.
        string gridViewName = "StudyView";
        // Ids here run 0 to 13 with no gaps. Id 6 is drawn by a template and has no DisplayMember,
        // so SortPropertyName supplies the value used for sorting, which is the raw
        // StudyValidationState. Ids 3 and 4 bind the start and end dates as stored, while ids 7
        // and 8 bind ImportedDate and ProcessedDate, which are converted to local time. Id 9
        // reaches one level deeper, into the study summary's Description. Site Name binds to
        // Item.SiteName here but to Item.DeviceName in the site list.
        Add
        (
            [
                new ColumnDescriptor { Id = 0, DisplayMember = "Item.SiteID", LocalizedColumnName = Resources.SiteListHeader_SiteId, PropertyName = "Site ID", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 1, DisplayMember = "Item.StationNumber", LocalizedColumnName = Resources.SiteListHeader_StationNumber, PropertyName = "Station Number", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 2, DisplayMember = "Item.SiteName", LocalizedColumnName = Resources.SiteListHeader_SiteName, PropertyName = "Site Name", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 3, DisplayMember = "Item.StartDate", LocalizedColumnName = Resources.StudyListHeader_StartDate, PropertyName = "Start Date / Time", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 4, DisplayMember = "Item.EndDate", LocalizedColumnName = Resources.StudyListHeader_EndDate, PropertyName = "End Date / Time", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 5, DisplayMember = "Item.StudyNumber", LocalizedColumnName = Resources.StudyListHeader_StudyNumber, PropertyName = "Study Number", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 6, CellTemplateKey = "StudyValidationState", SortPropertyName = "Item.StudyValidationState", LocalizedColumnName = Resources.StudyListHeader_Validated, PropertyName = "Validated", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 7, DisplayMember = "Item.ImportedDate", LocalizedColumnName = Resources.StudyListHeader_DateImported, PropertyName = "Date Imported", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 8, DisplayMember = "Item.ProcessedDate", LocalizedColumnName = Resources.StudyListHeader_DateProcessed, PropertyName = "Date Processed", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 9, DisplayMember = "Item.StudySummary.Description", LocalizedColumnName = Resources.StudyListHeader_TypeOfData, PropertyName = "Type of Data", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 10, DisplayMember = "Item.CustomStringField1", LocalizedColumnName = Resources.SiteListHeader_CustomField1, PropertyName = "Custom Field 1", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 11, DisplayMember = "Item.CustomStringField2", LocalizedColumnName = Resources.SiteListHeader_CustomField2, PropertyName = "Custom Field 2", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 12, DisplayMember = "Item.CustomStringField3", LocalizedColumnName = Resources.SiteListHeader_CustomField3, PropertyName = "Custom Field 3", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 13, CellTemplateKey = "SiteSpeedLimit", LocalizedColumnName = Resources.SiteListHeader_SpeedLimit, PropertyName = "Speed Limit", GridViewName = gridViewName }
            ]
        );
    }

    /// <summary>
    /// Created once, when the type is first used, from the IContext that ObjectFactory registers
    /// under the name "Columns"; it is shared by every user of Default.
    /// </summary>
    public static StudyListColumnSource Default { get; } = new StudyListColumnSource(ObjectFactory.GetNamedInstance<IContext>("Columns"));
}
