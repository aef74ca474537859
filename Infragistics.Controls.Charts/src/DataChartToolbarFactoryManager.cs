/*
 * Registers with the shared DVContainer a factory that builds a new DataChartToolbarProvider
 * whenever it is invoked for IDataChartToolbarProvider.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    [System.Runtime.CompilerServices.TSImportModuleAttribute("igniteui-core/type", "TypeRegistrar")]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    internal class DataChartToolbarFactoryManager
    {
        static bool _isRegistered;
        public static void Register()
        {
            // The static flag makes repeated Register calls register the factory only once.
            if (!_isRegistered)
            {
                Infragistics.Controls.DVContainer.Instance.RegisterFactory(typeof(IDataChartToolbarProvider), () => { return new DataChartToolbarProvider(); });
                _isRegistered = true;
            }
        }
    }
}
