/*
 * Registers a factory with the shared DVContainer once, so that IDomainChartToolbarProvider
 * resolves to a new DomainChartToolbarProvider. The static flag turns later Register calls into
 * no-ops.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
 #pragma warning disable 108
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [DontObfuscate]
    internal class DomainChartToolbarFactoryManager
    {
        private static bool _isRegistered;

        public static void Register()
        {
            if (!_isRegistered)
            {
                DVContainer.Instance.RegisterFactory(typeof(IDomainChartToolbarProvider), () => { return new DomainChartToolbarProvider(); });                
                _isRegistered = true;
            }
        }
    }
}
