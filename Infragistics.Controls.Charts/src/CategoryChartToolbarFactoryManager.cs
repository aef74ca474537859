/*
 * Registers a factory with the shared DVContainer that creates a CategoryChartToolbarProvider for
 * IDomainChartToolbarProvider; the static flag turns repeated Register calls into no-ops.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [DontObfuscate]
    internal class CategoryChartToolbarFactoryManager
    {
        private static bool _isRegistered;

        public static void Register()
        {
            if (!_isRegistered)
            {
                DVContainer.Instance.RegisterFactory(typeof(IDomainChartToolbarProvider), () => new CategoryChartToolbarProvider());
                _isRegistered = true;
            }
        }
    }
}
