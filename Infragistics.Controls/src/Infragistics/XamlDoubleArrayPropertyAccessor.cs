/*
 * Reads and writes the stroke dash pattern of a shape, passing the stored object to and from the
 * dependency property unchanged.
 */
using System.Windows;

namespace Infragistics
{
    /// <summary>
    /// The object handled is whatever the StrokeDashArray property holds, which in WPF is a
    /// DoubleCollection.
    /// </summary>
    internal class XamlDoubleArrayPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
        /// <summary>
        /// Creates new Double[] property accessor
        /// </summary>
        /// <param name="propertyName">The name of the target property</param>
        public XamlDoubleArrayPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

        /// <summary>
        /// Gets the value of the <see cref="double[]"/> property
        /// </summary>
        /// <param name="target">Target element of the property accessor</param>
        /// <returns>The current value of the <see cref="double[]"/> property</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // No conversion or copy is made here; the returned object is the one the property
            // currently holds.
            return ((DependencyObject)target).GetValue(propKey);
        }

        /// <summary>
        /// Sets value to the <see cref="double[]"/> property
        /// </summary>
        /// <param name="target">Target element of the property accessor</param>
        /// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            ((DependencyObject)target).SetValue(this.PropertyKey(target), value);
        }
    }
}
