/*
 * Registers factories in the shared DVContainer once, mapping the chart, axis and series
 * visual-data interfaces to their managers. Each lambda builds a new manager when invoked.
 */
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [DontObfuscate]
    internal class VisualDataFactoryManager
    {
        private static bool _isRegistered;

        public static void Register()
        {
            if (!_isRegistered)
            {
                DVContainer.Instance.RegisterFactory(typeof(IDataChartVisualDataManager), () => { return new DataChartVisualDataManager(); });
                DVContainer.Instance.RegisterFactory(typeof(IAxisVisualDataManager), () => { return new AxisVisualDataManager(); });
                DVContainer.Instance.RegisterFactory(typeof(ISeriesVisualDataManager),() => { return new SeriesVisualDataManager(); });
                // Set only after all three registrations, so later calls skip registration
                // entirely.
                _isRegistered = true;                
            }
        }
    }
}
