/*
 * Describes the ten columns of the site explorer grid, all tagged with one grid view name, and
 * hands them to the GridColumnSource base together with a context. Each column but the last shows
 * a SiteDataViewModel property through a path starting at "Item.". The last draws its cells from a
 * template and sorts by CounterType. Default is one shared instance built on the user application
 * registry context.
 */
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;
using Tormera.Common.Context;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class SiteExplorerGridColumnSource : GridColumnSource
    {
        /// <summary>
        /// Given to every descriptor below, so all of them belong to this grid view.
        /// </summary>
        public const string GridViewName = "SiteExplorerGridView";

        /// <summary>
        /// Created once on first use of the type and shared by every caller that reads Default.
        /// </summary>
        public static SiteExplorerGridColumnSource Default { get; } =
            new SiteExplorerGridColumnSource(RegistryContext.UserApplicationRegistryContext);

        public SiteExplorerGridColumnSource(IContext context) : base(context)
        {
            // Ids run from 0 to 9 in the listed order and are distinct. The paths use nameof, so
            // renaming a SiteDataViewModel property without updating these lines fails to compile
            // instead of silently breaking a column.
            Add(new[]
            {
                new ColumnDescriptor {
                    // Each path starts at the row's Item member, which must expose these
                    // SiteDataViewModel properties. The final unit-type column sets no
                    // DisplayMember. It names the GridDeviceIconTemplate key for its cells and
                    // uses CounterType as its sort property, so sorting follows the localized
                    // device type name.
                    Id = 0,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.SiteID),
                    LocalizedColumnName = Resources.SiteIdColumnName,
                    GridViewName = GridViewName,
                },
                new ColumnDescriptor {
                    Id = 1,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.StationNumber),
                    LocalizedColumnName = Resources.StationNumberColumnName,
                    GridViewName = GridViewName,
                },
                new ColumnDescriptor {
                    Id = 2,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.DeviceName),
                    LocalizedColumnName = Resources.DeviceNameColumnName,
                    GridViewName = GridViewName
                },
                new ColumnDescriptor {
                    Id = 3,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.Description),
                    LocalizedColumnName = Resources.DeviceDescriptionColumnName,
                    GridViewName = GridViewName
                },
                new ColumnDescriptor {
                    Id = 4,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.CommunicationsChannel),
                    LocalizedColumnName = Resources.ChannelColumnName,
                    GridViewName = GridViewName
                },
                new ColumnDescriptor {
                    Id = 5,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.CommunicationParameter),
                    LocalizedColumnName = Resources.CommunicationParametersColumnName,
                    GridViewName = GridViewName
                },
                new ColumnDescriptor {
                    Id = 6,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.CustomStringField1),
                    LocalizedColumnName = Resources.CustomField1,
                    GridViewName = GridViewName
                },
                new ColumnDescriptor {
                    Id = 7,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.CustomStringField2),
                    LocalizedColumnName = Resources.CustomField2,
                    GridViewName = GridViewName
                },
                new ColumnDescriptor {
                    Id = 8,
                    DisplayMember = "Item." + nameof(SiteDataViewModel.CustomStringField3),
                    LocalizedColumnName = Resources.CustomField3,
                    GridViewName = GridViewName
                },
                new ColumnDescriptor {
                    Id = 9,
                    LocalizedColumnName = Resources.UnitTypeColumnName,
                    SortPropertyName = "Item." + nameof(SiteDataViewModel.CounterType),
                    CellTemplateKey = "GridDeviceIconTemplate",
                    GridViewName = GridViewName
                }
            });
        }
    }
}
