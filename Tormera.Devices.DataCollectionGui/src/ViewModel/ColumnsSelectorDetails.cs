/*
 * Which columns of a grid are shown, and in what order: the ids of the column source's columns,
 * kept in the user's preference context under OrderPropertyName as a comma-separated list. With
 * nothing kept yet, every column of the source is shown in its own order.
 */
using System;
using System.Globalization;
using System.Linq;
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class ColumnsSelectorDetails : NotifyPropertyChangedBase
    {
        private readonly IContext _context;
        private int[] _columnOrderArray;

        public ColumnsSelectorDetails(GridColumnSource columnSource, IContext context)
        {
            ColumnSource = columnSource;
            _context = context;
        }

        public GridColumnSource ColumnSource { get; }

        public string OrderPropertyName { get; init; }

        public int[] ColumnOrderArray
        {
            get => _columnOrderArray ??= ReadColumnOrder();
            set
            {
                if (SetField(ref _columnOrderArray, value))
                {
                    _context.SetValue(OrderPropertyName, string.Join(",", value.Select(id => id.ToString(CultureInfo.InvariantCulture))));
                }
            }
        }

        private int[] ReadColumnOrder()
        {
            var stored = Convert.ToString(_context.GetValue(OrderPropertyName), CultureInfo.InvariantCulture);
            if (string.IsNullOrWhiteSpace(stored))
            {
                return ColumnSource.Select(c => c.Id).ToArray();
            }

            return stored.Split(',', StringSplitOptions.RemoveEmptyEntries)
                .Select(id => int.Parse(id, CultureInfo.InvariantCulture))
                .Where(id => ColumnSource.Any(c => c.Id == id))
                .ToArray();
        }
    }
}
