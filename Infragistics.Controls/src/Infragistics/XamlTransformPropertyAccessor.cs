/*
 * Reads and writes an element's RenderTransform, handing the Transform object to and from the
 * animation engine without changing it.
 */
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
	/// <summary>
	/// <see cref="Transform"/> type property accessor in WPF
	/// </summary>
    internal class XamlTransformPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
		/// <summary>
		/// Creates new Transform property accessor
		/// </summary>
		/// <param name="propertyName">The name of the target property</param>
        public XamlTransformPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

		/// <summary>
		/// Gets the value of the <see cref="Transform"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <returns>The current value of the <see cref="Transform"/> property</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // No copy is made here; the object returned is the one currently stored in
            // RenderTransform. A value passed to SetValue must already be a Transform, because
            // nothing converts it on the way in.
            return ((DependencyObject)target).GetValue(propKey);
        }

		/// <summary>
		/// Sets value to the <see cref="Transform"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            ((DependencyObject)target).SetValue(this.PropertyKey(target), value);
        }
    }
}
