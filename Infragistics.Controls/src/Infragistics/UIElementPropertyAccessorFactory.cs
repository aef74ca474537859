/*
 * Lazily created shared factory: the first read of Instance builds a
 * PlatformUIElementPropertyAccessorFactory, and later reads return that same object. Subclasses
 * map a property id and a target type to an accessor.
 */
using Infragistics;

namespace Infragistics
{
    abstract class UIElementPropertyAccessorFactory
    {
        private static UIElementPropertyAccessorFactory _instance;

        public static UIElementPropertyAccessorFactory Instance 
        {
            get
            {
                if (_instance == null)
                    _instance = new PlatformUIElementPropertyAccessorFactory();

                return _instance;
            }
        }
        
        public abstract UIElementPropertyAccessor GetPropertyAccessor(UIElementPropertyId property, AnimationKeyFrameEffectTargetType targetType);
    }
}
