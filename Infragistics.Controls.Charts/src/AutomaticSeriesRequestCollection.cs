/*
 * An observable list of requests, whose change events drive the manager's refresh.
 */
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
    internal class AutomaticSeriesRequestCollection : ObservableCollection<AutomaticSeriesRequest>
    {
        public AutomaticSeriesRequestCollection()
        {
            
        }
    }
}
