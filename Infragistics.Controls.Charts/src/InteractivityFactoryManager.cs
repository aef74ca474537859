/*
 * Registers one factory per interaction manager interface with DVContainer so that each interface
 * resolves to a new instance of its concrete manager; a static flag turns repeat calls into
 * no-ops.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [DontObfuscate]
    internal class InteractivityFactoryManager
    {
        /// <summary>
        /// Set only after all six factories have been registered.
        /// </summary>
        private static bool _isRegistered = false;

        /// <summary>
        /// Must run before any of these interfaces is resolved from the container; later calls
        /// return immediately.
        /// </summary>
        public static void Register()
        {
            if (_isRegistered == false)
            {
                DVContainer.Instance.RegisterFactory(typeof(ISeriesInteractionManager), () => { return new SeriesInteractionManager(); });
                DVContainer.Instance.RegisterFactory(typeof(ICategorySeriesInteractionManager), () => { return new CategorySeriesInteractionManager(); });
                DVContainer.Instance.RegisterFactory(typeof(IAnchoredCategorySeriesInteractionManager), () => { return new AnchoredCategorySeriesInteractionManager(); });
                DVContainer.Instance.RegisterFactory(typeof(IHorizontalAnchoredCategorySeriesInteractionManager), () => { return new HorizontalAnchoredCategorySeriesInteractionManager(); });
                DVContainer.Instance.RegisterFactory(typeof(IVerticalAnchoredCategorySeriesInteractionManager), () => { return new VerticalAnchoredCategorySeriesInteractionManager(); });
                DVContainer.Instance.RegisterFactory(typeof(ISeriesViewerInteractionManager), () => { return new SeriesViewerInteractionManager(); });
                _isRegistered = true;
            }
        }
    }
}
