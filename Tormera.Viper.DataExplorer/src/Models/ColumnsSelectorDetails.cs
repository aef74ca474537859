/*
 * Holds one grid's column source and the ordered ids of its visible columns, and persists that
 * order whenever a different array is assigned. The order is written under OrderPropertyName as a
 * comma-separated list of the columns' property names.
 */
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Common.WPF.Behaviors;
using System.Linq;

namespace Tormera.Viper.DataExplorer.Models
{
    public class ColumnsSelectorDetails : NotifyPropertyChangedBase
    {
        private int[] _columnOrderArray;
        private readonly IPropertyService _properties;

        public GridColumnSource ColumnSource { get; set; }

        public string OrderPropertyName { get; set; } = default!;

        public int[] ColumnOrderArray
        {
            get => _columnOrderArray;
            set
            {
                // Saving runs only when SetField returns true.
                if (SetField(ref _columnOrderArray, value))
                {
                    SaveNewColumnOrder();
                }
            }
        }

        public ColumnsSelectorDetails(IPropertyService properties)
        {
            _properties = properties;
        }

        /// <summary>
        /// Save the new order in the properties.
        /// </summary>
        public void SaveNewColumnOrder()
        {
            // With an empty column source nothing is written, and the stored value stays as it
            // was.
            if (ColumnSource.Count > 0)
            {
                var newOrder = string.Empty;

                foreach (int id in ColumnOrderArray)
                {
                    var name = ColumnSource.FirstOrDefault(x => x.Id == id);
                    // Ids with no matching source column are skipped, so ids [2,9] where only 2
                    // maps to "Size" save "Size".
                    if (name != null)
                    {
                        newOrder += name.PropertyName + ",";
                    }
                }

                // Removes the trailing separator, so "Size,Date," is stored as "Size,Date".
                _properties.SetValue(OrderPropertyName, newOrder.TrimEnd(','));
            }
        }

    }
}
