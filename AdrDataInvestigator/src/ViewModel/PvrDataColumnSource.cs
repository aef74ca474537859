/*
 * Builds the fixed column set for the vehicle grid. Each column is a ColumnDescriptor tagged with
 * the same grid view name and passed to the base GridColumnSource through Add. A running counter
 * gives each column a unique, gapless Id in the order the columns are added. The order is eight
 * fixed columns, fourteen wheelbase columns, gross weight, then fourteen axle-weight columns, 37
 * in all. A shared Default instance is built once with an in-memory property service.
 */
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
  /// <summary>
  /// Represents the data columns of a <see cref="PvrDataViewModel"/> as the itemssource for a datagrid
  /// </summary>
  internal class PvrDataColumnSource : GridColumnSource
  {
    public PvrDataColumnSource(IContext context) : base(context)
    {
      // Every descriptor below carries this same name, so all of them name one grid view.
      const string gridViewName = "VehicleGridView";
      var id = 0;
      // Fixed columns bind by property name. nameof only supplies the string, so the row objects
      // the grid shows need properties with these names. The Status column alone has no
      // DisplayMember: it renders through the VehicleStatusCellKey template and sorts on Status.
      var descriptors = new[]{
        new ColumnDescriptor
          {
            // Post-increment: the first column gets Id 0, and after the eighth fixed column takes
            // 7 the counter stands at 8.
            Id = id++,
            DisplayMember = nameof(BindableVehicleDetails.Date),
            LocalizedColumnName = "Arrival Date",
            GridViewName = gridViewName
          },
        new ColumnDescriptor
          {
            Id = id++,
            DisplayMember = nameof(BindableVehicleDetails.Time),
            LocalizedColumnName = "Arrival Time",
            GridViewName = gridViewName
          },
        new ColumnDescriptor
          {
            Id = id++,
            DisplayMember = nameof(BindableVehicleDetails.Flow),
            LocalizedColumnName = "Flow",
            GridViewName = gridViewName
          },
        new ColumnDescriptor
          {
            Id = id++,
            DisplayMember = nameof(Vehicle.Class),
            LocalizedColumnName = "Class",
            GridViewName = gridViewName
          },
        new ColumnDescriptor
          {
            Id = id++,
            DisplayMember = nameof(Vehicle.Speed),
            LocalizedColumnName = "Speed",
            GridViewName = gridViewName
          },
        new ColumnDescriptor
          {
            Id = id++,
            CellTemplateKey = "VehicleStatusCellKey",
            SortPropertyName = nameof(Vehicle.Status),
            LocalizedColumnName = "Status",
            GridViewName = gridViewName
          },
        new ColumnDescriptor
          {
            Id = id++,
            DisplayMember = nameof(Vehicle.MagneticLength),
            LocalizedColumnName = "Magnetic Length",
            GridViewName = gridViewName
          },
        new ColumnDescriptor
          {
            Id = id++,
            DisplayMember = nameof(Vehicle.WheelbaseLength),
            LocalizedColumnName = "Total Wheelbase",
            GridViewName = gridViewName
          }
      };

      Add(descriptors);

      // Runs for index 1 to 14, adding Wheelbase1 to Wheelbase14 with Ids 8 to 21. The D2 format
      // pads the header, so index 3 gives "Wheelbase 03".
      for (var index = 1;
           index < 15;
           index++)
      {
        // These member names are built as plain strings, so unlike the nameof columns the compiler
        // does not check them against a property.
        var descriptor = new ColumnDescriptor
                           {
                             Id = id++,
                             DisplayMember = $"Wheelbase{index}",
                             LocalizedColumnName = $"Wheelbase {index:D2}",
                             GridViewName = gridViewName
                           };
        Add(descriptor);
      }

      // Takes Id 22 between the two loops, so it sits after the wheelbases and before the axle
      // weights.
      var grossWeightColumn =
        new ColumnDescriptor
          {
            Id = id++,
            DisplayMember = nameof(Vehicle.GrossWeight),
            LocalizedColumnName = "Gross Weight",
            GridViewName = gridViewName
          };

      Add(grossWeightColumn);

      // Same pattern with Ids 23 to 36, from "Axle Weight 01" to "Axle Weight 14".
      for (var index = 1;
           index < 15;
           index++)
      {
        var descriptor = new ColumnDescriptor
                           {
                             Id = id++,
                             DisplayMember = $"AxleWeight{index}",
                             LocalizedColumnName = $"Axle Weight {index:D2}",
                             GridViewName = gridViewName
                           };
        Add(descriptor);
      }
    }

    /// <summary>
    /// Created once during type initialization, with an in-memory property service as its context.
    /// </summary>
    public static PvrDataColumnSource Default = new PvrDataColumnSource(new Common.Services.InMemoryPropertyService());
  }
}
