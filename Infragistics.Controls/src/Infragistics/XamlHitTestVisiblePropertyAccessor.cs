/*
 * Reads and writes the IsHitTestVisible flag of an element, so an animation can turn mouse hit
 * testing on or off.
 */
using System.Windows;

namespace Infragistics
{
    /// <summary>
    /// The value given to SetValue must be a boxed bool, because that is the type WPF registers
    /// IsHitTestVisible with and nothing here converts it.
    /// </summary>
    internal class XamlHitTestVisiblePropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
        /// <summary>
        /// Creates new IsHitTestVisible property accessor
        /// </summary>
        /// <param name="propertyName">The name of the target property</param>
        public XamlHitTestVisiblePropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

        /// <summary>
        /// Gets the value of the <see cref="bool"/> property
        /// </summary>
        /// <param name="target">Target element of the property accessor</param>
        /// <returns>The current value of the <see cref="bool"/> property</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // Returns the boxed bool exactly as stored, with no default or conversion applied.
            return ((DependencyObject)target).GetValue(propKey);
        }

        /// <summary>
        /// Sets value to the <see cref="bool"/> property
        /// </summary>
        /// <param name="target">Target element of the property accessor</param>
        /// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            ((DependencyObject)target).SetValue(this.PropertyKey(target), value);
        }
    }
}
