/*
 * Reads and writes an element's Visibility, passing the enum value straight between the animation
 * engine and the dependency property.
 */
using System.Linq;
using System.Windows;

namespace Infragistics
{
	/// <summary>
	/// Visibility property accessor in WPF
	/// </summary>
    internal class XamlVisibilityPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
		/// <summary>
		/// Creates new Visibility property accessor
		/// </summary>
		/// <param name="propertyName">The name of the target property</param>
        public XamlVisibilityPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

		/// <summary>
		/// Gets a <see cref="Visibility"/> value from the target property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <returns>The current property value</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // The result is a boxed Visibility value (Visible, Hidden or Collapsed), not a bool,
            // so callers must compare it against those enum members.
            return ((DependencyObject)target).GetValue(propKey);
        }

		/// <summary>
		/// Sets the value of a <see cref="Visibility"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            ((DependencyObject)target).SetValue(this.PropertyKey(target), value);
        }
    }
}
