/*
 * Registers two factories with DVContainer.Instance, one per process run of this static state: the
 * IAnnotationInfoProvider key builds an AnnotationInfoProvider and the IAxisAnnotationManager key
 * builds an AxisAnnotationManager.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [DontObfuscate]
    internal class AnnotationFactoryManager
    {
        #region Members
        /// <summary>
        /// Becomes true only after both factories are registered, so every later Register call does
        /// nothing.
        /// </summary>
        static bool _isRegistered;
        #endregion

        #region Static Methods
        #region Public
        /// <summary>
            /// Registers the annotation item factory.
            /// </summary>
        public static void Register()
        {
            if (!_isRegistered)
            {
                // Each lambda returns a new instance whenever the container invokes it.
                DVContainer.Instance.RegisterFactory(typeof(IAnnotationInfoProvider), () =>
                {
                    return new AnnotationInfoProvider();
                });

                DVContainer.Instance.RegisterFactory(typeof(IAxisAnnotationManager), () =>
                {
                    return new AxisAnnotationManager();
                });

                _isRegistered = true;
            }
        }
        #endregion
        #endregion
    }
}
