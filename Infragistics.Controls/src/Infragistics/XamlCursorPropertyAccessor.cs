/*
 * Fills the accessor role for the cursor id without touching the element: reads always report one
 * fixed cursor value, and writes are ignored.
 */
using System.Windows.Input;

namespace Infragistics
{
    /// <summary>
    /// The inherited name and cached property lookup are never used, because neither method calls
    /// PropertyKey.
    /// </summary>
    internal class XamlCursorPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
        /// <summary>
        /// Creates new Cursor property accessor
        /// </summary>
        /// <param name="propertyName">The name of the target property</param>
        public XamlCursorPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

        /// <summary>
        /// Gets the value of the <see cref="NativeUICursor"/> property
        /// </summary>
        /// <param name="target">Target element of the property accessor</param>
        /// <returns>Always <see cref="NativeUICursor.Auto"/></returns>
        public override object GetValue(object target)
        {
            // The target is not read, so this value is the same for every element, whatever cursor
            // the element shows.
            return NativeUICursor.Auto;
        }

        /// <summary>
        /// Does nothing; the cursor is not set through this accessor
        /// </summary>
        /// <param name="target">Target element of the property accessor</param>
        /// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
        }
    }
}
