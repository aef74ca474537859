/*
 * Reads and writes double-valued length properties such as width, height, font size, stroke width
 * and canvas position, and turns an unset NaN into 0 when reading.
 */
using System;
using System.Linq;
using System.Windows;

namespace Infragistics
{
	/// <summary>
	/// <see cref="Double"/> property accessor for <see cref="DependencyProperty"/> with value presented in "pixels". Example: FontSize property
	/// </summary>
    internal class XamlPixelsPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
		/// <summary>
		/// Creates new Pixels property accessor
		/// </summary>
		/// <param name="propertyName">The name of the target property</param>
        public XamlPixelsPropertyAccessor(string propertyName)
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
            // Width and Height default to NaN when an element sizes itself. An element animated
            // from that state therefore reports a starting value of 0 instead of NaN.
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
            // The value must be a boxed double. A boxed int such as 200 fails the unboxing cast,
            // so callers must pass 200.0.
            double newValue = (double)value;
            dependencyObj.SetValue(this.PropertyKey(target), newValue);
        }
    }
}
