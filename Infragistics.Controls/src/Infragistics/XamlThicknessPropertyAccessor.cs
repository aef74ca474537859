/*
 * Reads and writes Thickness values for border width, padding and margin, and passes the stored
 * object straight through in both directions.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics
{
    /// <summary>
    /// One accessor serves all four sides at once, because a Thickness carries left, top, right and
    /// bottom together and needs no lookup per side.
    /// </summary>
    internal class XamlThicknessPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
		/// <summary>
		/// Creates new Thickness property accessor
		/// </summary>
		/// <param name="propertyName">The name of the target property</param>
        public XamlThicknessPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

		/// <summary>
		/// Gets the value of the <see cref="Thickness"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <returns>The current value of the <see cref="Thickness"/> property</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // Thickness is a struct, so the value comes back boxed and the caller receives a copy,
            // not a live reference into the element.
            return ((DependencyObject)target).GetValue(propKey);
        }

		/// <summary>
		/// Sets value to the <see cref="Thickness"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            ((DependencyObject)target).SetValue(this.PropertyKey(target), value);
        }
    }
}
