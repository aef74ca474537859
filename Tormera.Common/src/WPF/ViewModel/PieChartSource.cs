using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Tormera.Common.WPF.ViewModel
{
    /// <summary>The slices of a pie chart, one element a slice.</summary>
    public class PieChartSource<T> : ObservableCollection<T>
    {
        public PieChartSource(IEnumerable<T> slices)
            : base(slices)
        {
        }
    }
}
