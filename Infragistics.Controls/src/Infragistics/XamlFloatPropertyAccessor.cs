/*
 * Reads and writes a double dependency property, used for opacity, through the name lookup
 * inherited from the base accessor.
 */
using System;
using System.Linq;
using System.Windows;

namespace Infragistics
{
	/// <summary>
	/// <see cref="Double"/> property accessor in WPF
	/// </summary>
    internal class XamlFloatPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
		/// <summary>
		/// Creates new Float property accessor
		/// </summary>
		/// <param name="propertyName">The name of the target property</param>
        public XamlFloatPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

		/// <summary>
		/// Gets the <see cref="Double"/> value from the target property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <returns>The value of the <see cref="Double"/> property</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // The cast unboxes, so the property must hold a double. A NaN value is returned as 0,
            // so callers always get a number.
            double value = (double)(((DependencyObject)target).GetValue(propKey));
			if (double.IsNaN(value))
				value = 0f;

			return (double)value;
        }

		/// <summary>
		/// Sets a value to the <see cref="Double"/> property of the target
		/// </summary>
		/// <param name="target">Property target</param>
		/// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            DependencyObject dependencyObj = (DependencyObject)target;
            // Unboxing needs exactly a boxed double. A boxed int or float here throws
            // InvalidCastException instead of being converted, so callers must pass values such as
            // 1.0 rather than 1.
            double newValue = (double)value;
            dependencyObj.SetValue(this.PropertyKey(target), newValue);
        }
    }
}
