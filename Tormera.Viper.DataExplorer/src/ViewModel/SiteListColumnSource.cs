/*
 * Defines the fixed set of columns the "SiteView" grid can show, as one ColumnDescriptor per
 * column, each carrying a numeric Id, a binding path or cell template key, a localized header and
 * a PropertyName. SiteListViewModel saves a column order by writing the PropertyName of each
 * column in sequence and loads it back by matching those names, so PropertyName is the value that
 * persists, while Id is what GridSortManager and the column order array work with. A single shared
 * instance is exposed through Default.
 */
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.ViewModel;

/// <summary>
/// Columns are registered once, in the constructor, so the set is fixed for the life of each
/// instance.
/// </summary>
public class SiteListColumnSource : GridColumnSource
{
    /// <summary>
    /// Ids are not contiguous (7, 14 and 15 are absent), so code must look columns up by Id rather
    /// than use an Id as a list index.
    /// </summary>
    public SiteListColumnSource(IContext context)
        : base(context)
    {
        // Every descriptor gets this same grid name, which ties the whole set to the one grid
        // view.
        string gridViewName = "SiteView";
        // Ids 11 and 21 set CellTemplateKey with no DisplayMember, so a template renders those
        // cells, and the rest bind a plain path under "Item.". Changing a PropertyName breaks the
        // match with any order already saved under the old name: SetInitialColumnOrder then drops
        // that column, and the next save writes the order without it. LocalizedColumnName is not
        // part of the saved order, so changing it does not affect stored orders.
        Add
        (
            [
                new ColumnDescriptor { Id = 0, DisplayMember = "Item.SiteID", LocalizedColumnName = Resources.SiteListHeader_SiteId, PropertyName = "Site ID", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 1, DisplayMember = "Item.StationNumber", LocalizedColumnName = Resources.SiteListHeader_StationNumber, PropertyName = "Station Number", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 2, DisplayMember = "Item.DeviceName", LocalizedColumnName = Resources.SiteListHeader_SiteName, PropertyName = "Site Name", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 3, DisplayMember = "Item.Description", LocalizedColumnName = Resources.SiteListHeader_Description, PropertyName = "Site Description", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 4, DisplayMember = "Item.SiteType", LocalizedColumnName = Resources.SiteListHeader_SiteType, PropertyName = "Site Type", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 5, DisplayMember = "Item.DataText", LocalizedColumnName = Resources.SiteListHeader_TypeOfData, PropertyName = "Type of Data", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 6, DisplayMember = "Item.ValidationStateText", LocalizedColumnName = Resources.SiteListHeader_ValidationState, PropertyName = "Validation State", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 8, DisplayMember = "Item.City", LocalizedColumnName = Resources.SiteListHeader_City, PropertyName = "City", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 9, DisplayMember = "Item.County", LocalizedColumnName = Resources.SiteListHeader_County, PropertyName = "County", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 10, DisplayMember = "Item.State", LocalizedColumnName = Resources.SiteListHeader_State, PropertyName = "State", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 11, CellTemplateKey = "SiteLocationLink", LocalizedColumnName = Resources.SiteListHeader_GPSCoordinates, PropertyName = "GPS Coordinates", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 12, DisplayMember = "Item.CommunicationsChannel", LocalizedColumnName = Resources.SiteListHeader_CommunicationsChannel, PropertyName = "Communications Channel", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 13, DisplayMember = "Item.CommunicationParameter", LocalizedColumnName = Resources.SiteListHeader_CommunicationsParameter, PropertyName = "Communications Parameter", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 16, DisplayMember = "Item.EarliestImportedData", LocalizedColumnName = Resources.SiteListHeader_EarliestData, PropertyName = "Earliest Data", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 17, DisplayMember = "Item.MostRecentImportedData", LocalizedColumnName = Resources.SiteListHeader_LatestData, PropertyName = "Latest Data", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 18, DisplayMember = "Item.CustomStringField1", LocalizedColumnName = Resources.SiteListHeader_CustomField1, PropertyName = "Custom Field 1", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 19, DisplayMember = "Item.CustomStringField2", LocalizedColumnName = Resources.SiteListHeader_CustomField2, PropertyName = "Custom Field 2", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 20, DisplayMember = "Item.CustomStringField3", LocalizedColumnName = Resources.SiteListHeader_CustomField3, PropertyName = "Custom Field 3", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 21, CellTemplateKey = "SiteSpeedLimit", LocalizedColumnName = Resources.SiteListHeader_SpeedLimit, PropertyName = "Speed Limit", GridViewName = gridViewName },
                new ColumnDescriptor { Id = 22, DisplayMember = "Item.CounterType", LocalizedColumnName = Resources.SiteListHeader_CounterType, PropertyName = "Counter Type", GridViewName = gridViewName }
            ]
        );
    }

    /// <summary>
    /// Created once, when the type is first used, from the IContext that ObjectFactory registers
    /// under the name "Columns"; every SiteListViewModel assigns this same instance as its
    /// ColumnSource.
    /// </summary>
    public static SiteListColumnSource Default { get; } = new SiteListColumnSource(ObjectFactory.GetNamedInstance<IContext>("Columns"));
}
