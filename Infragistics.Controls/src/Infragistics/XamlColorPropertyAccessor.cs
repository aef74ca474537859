/*
 * Passes colour-like values between the animation engine and a WPF dependency property without any
 * conversion, so the object read or written is whatever type that property holds.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
	/// <summary>
	/// <see cref="Color"/> type property accessor in WPF
	/// </summary>
    internal class XamlColorPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
		/// <summary>
		/// Creates new Color property accessor
		/// </summary>
		/// <param name="propertyName">The name of the target property</param>
        public XamlColorPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

		/// <summary>
		/// Gets a <see cref="Color"/> value from the target property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <returns>The current property value</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // For names such as Background, Fill or Foreground, the stored value is a brush, and
            // it is returned exactly as stored.
            return ((DependencyObject)target).GetValue(propKey);
        }

		/// <summary>
		/// Sets the value of a <see cref="Color"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            ((DependencyObject)target).SetValue(this.PropertyKey(target), value);
        }
    }
}
