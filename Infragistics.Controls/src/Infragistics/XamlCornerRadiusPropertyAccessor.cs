/*
 * Reads and writes the CornerRadius of an element, looking the property up by name on the target's
 * type in the same way as the other accessors.
 */
using System.Windows;

namespace Infragistics
{
    /// <summary>
    /// All four corners travel together in one CornerRadius value, and this class passes that value
    /// through whole without any per-corner work.
    /// </summary>
    internal class XamlCornerRadiusPropertyAccessor : XamlKeyFramePropertyAccessorBase
    {
        private string _topLeftName;
        private string _topRightName;
        private string _bottomRightName;
        private string _bottomLeftName;

		/// <summary>
		/// Creates new CornerRadius property accessor
		/// </summary>
		/// <param name="propertyName">The name of the target property</param>
        public XamlCornerRadiusPropertyAccessor(string propertyName)
        {
            this.PropertyName = propertyName;
        }

		/// <summary>
		/// Gets the value of the <see cref="CornerRadius"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <returns>The current value of the <see cref="CornerRadius"/> property</returns>
        public override object GetValue(object target)
        {
            DependencyProperty propKey = this.PropertyKey(target);
            // CornerRadius is a struct, so the boxed value returned is a copy. Changing it does
            // not affect the element until the changed value is written back through SetValue.
            return ((DependencyObject)target).GetValue(propKey);
        }

		/// <summary>
		/// Sets value to the <see cref="CornerRadius"/> property
		/// </summary>
		/// <param name="target">Target element of the property accessor</param>
		/// <param name="value">The new value of the property</param>
        public override void SetValue(object target, object value)
        {
            ((DependencyObject)target).SetValue(this.PropertyKey(target), value);
        }
    }
}
