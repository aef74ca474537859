/*
 * Base for objects that read and write one identified property on an untyped target.
 */
using System;

namespace Infragistics
{
    abstract class UIElementPropertyAccessor
    {
        public UIElementPropertyId Id { get; protected set; }
        public abstract void SetValue(Object target, Object value);

        public abstract Object GetValue(Object target);
    }
}
