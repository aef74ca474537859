using System.Collections.Generic;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Represents a special row (GroupBy Totals/GrandTotals) in the grid
    /// </summary>
    public class DataSourceSpecialRow
    {
        private Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// Gets or sets the type of this row.
        /// </summary>
        public DataSourceRowType RowType { get; set; }

        /// <summary>
        /// Returns value of column whose name equals <paramref name="name"/>
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public object GetValue(string name)
        {
            object value;
            if (_values.TryGetValue(name, out value))
                return value;
            else
                return null;
        }
        /// <summary>
        /// Sets value of column whose name equals <paramref name="name"/>
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void SetValue(string name, object value)
        {
            _values[name] = value;
        }
    }
}
