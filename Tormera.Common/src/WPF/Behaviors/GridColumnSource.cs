using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Tormera.Common.WPF.Behaviors
{
    /// <summary>The columns a data grid may show, with the context that keeps the user's column settings.</summary>
    public class GridColumnSource : ObservableCollection<ColumnDescriptor>
    {
        public GridColumnSource(IContext context)
        {
            Context = context;
        }

        public IContext Context { get; }

        public void Add(IEnumerable<ColumnDescriptor> columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }
    }
}
