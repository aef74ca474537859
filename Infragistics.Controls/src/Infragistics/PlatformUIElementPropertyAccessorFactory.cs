/*
 * Turns an animatable property id into a new accessor object that reads and writes one WPF
 * dependency property on a target element. GetPropertyAccessor picks the accessor class by the
 * kind of value the property holds. GetPropertyName supplies the dependency property name, which
 * the accessor resolves later against the first target it is given. Names joined by a slash list
 * alternatives in order of preference, so one id can serve both shapes and controls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics
{
	/// <summary>
	/// Platform-dependent implementation of <see cref="UIElementPropertyAccessorFactory"/> which returns property accessors by element and a name.
	/// </summary>
	internal class PlatformUIElementPropertyAccessorFactory : UIElementPropertyAccessorFactory
	{
		#region Constructor

		/// <summary>
		/// Holds no state; every accessor it builds carries its own property name and lookup cache.
		/// </summary>
		public PlatformUIElementPropertyAccessorFactory()
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the proper property accessor based on the property identifier
		/// </summary>
		/// <param name="property">The identifier of the property for which an accessor will be obtained</param>
		/// <param name="targetType">The type of the keyframe effect target</param>
		/// <returns>Property accessor for the given property, or null if the property is not supported</returns>
		override public UIElementPropertyAccessor GetPropertyAccessor(UIElementPropertyId property, AnimationKeyFrameEffectTargetType targetType)
		{
			// A new accessor is created on each call, so the dependency property lookup each one
			// caches belongs to that instance and is not shared between callers.
			switch (property)
			{
				case UIElementPropertyId.BackgroundColor:
				case UIElementPropertyId.BorderColor:
				case UIElementPropertyId.Color:
				case UIElementPropertyId.Stroke:
				case UIElementPropertyId.Fill:
                    // All five colour ids share one accessor class and differ only in the name
                    // passed in. Fill becomes "Fill/Background" and BackgroundColor becomes
                    // "Background/Fill", so an element that owns both properties animates Fill in
                    // the first case and Background in the second.
                    return new XamlColorPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.StrokeDashArray:
                    return new XamlDoubleArrayPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.BorderWidth:
				case UIElementPropertyId.Padding:
                case UIElementPropertyId.Margin:
                    // Border width, padding and margin all hold four-sided values, so they share
                    // the thickness accessor.
                    return new XamlThicknessPropertyAccessor(this.GetPropertyName(property));

				case UIElementPropertyId.FontSize:
				case UIElementPropertyId.Width:
				case UIElementPropertyId.Height:
				case UIElementPropertyId.Left:
				case UIElementPropertyId.Top:
				case UIElementPropertyId.StrokeWidth:
				case UIElementPropertyId.StrokeDashOffset:
				case UIElementPropertyId.VerticalOffset:
				case UIElementPropertyId.HorizontalOffset:
				case UIElementPropertyId.MinWidth:
                case UIElementPropertyId.MinHeight:
                    // These ids hold plain double lengths, and this accessor reads an unset NaN,
                    // such as an auto-sized Width, as 0.
                    return new XamlPixelsPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.Opacity:
                    // Opacity is also a double, and the accessor it uses likewise reads NaN as 0.
                    return new XamlFloatPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.BorderRadius:
                    return new XamlCornerRadiusPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.Transform:
                    return new XamlTransformPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.Cursor:
                    return new XamlCursorPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.IsHitTestVisible:
                    return new XamlHitTestVisiblePropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.Visibility:
                    return new XamlVisibilityPropertyAccessor(this.GetPropertyName(property));

            }
			return null;
		}

		/// <summary>
		/// Maps each id to the dependency property name that is searched on the target's type; a
		/// slash separates candidate names, which are tried from left to right.
		/// </summary>
		private string GetPropertyName(UIElementPropertyId property)
		{
			switch (property)
			{
				case UIElementPropertyId.Fill:
					return "Fill/Background";
				case UIElementPropertyId.BackgroundColor:
					return "Background/Fill";
				case UIElementPropertyId.BorderColor:
					return "BorderBrush";
				case UIElementPropertyId.Color:
					return "Foreground";
				case UIElementPropertyId.BorderWidth:
					return "BorderThickness";
				case UIElementPropertyId.Margin:
					return "Margin";
				case UIElementPropertyId.Padding:
					return "Padding";
				case UIElementPropertyId.Left:
					// Left and Top map to the Canvas attached property names rather than to a
					// property of the element itself.
					return "Canvas.Left";
				case UIElementPropertyId.Height:
					return "Height";
				case UIElementPropertyId.Top:
					return "Canvas.Top";
				case UIElementPropertyId.Width:
					return "Width";
				case UIElementPropertyId.BorderRadius:
					return "CornerRadius";
				case UIElementPropertyId.FontSize:
					return "FontSize";
				case UIElementPropertyId.Opacity:
					return "Opacity";
                case UIElementPropertyId.Transform:
                    return "RenderTransform";
                case UIElementPropertyId.Stroke:
                    return "Stroke";
                case UIElementPropertyId.StrokeDashArray:
                    return "StrokeDashArray";
				case UIElementPropertyId.StrokeDashOffset:
					return "StrokeDashOffset";
                case UIElementPropertyId.StrokeWidth:
                    // StrokeThickness is tried first; StrokeWidth is looked up only when the
                    // target type registers no StrokeThickness property.
                    return "StrokeThickness/StrokeWidth";
				case UIElementPropertyId.VerticalOffset:
					return "VerticalOffset";
				case UIElementPropertyId.HorizontalOffset:
					return "HorizontalOffset";
				case UIElementPropertyId.Cursor:
					return "Cursor";
                case UIElementPropertyId.IsHitTestVisible:
                    return "IsHitTestVisible";
				case UIElementPropertyId.Visibility:
					return "Visibility";
				case UIElementPropertyId.MinWidth:
					return "MinWidth";
				case UIElementPropertyId.MinHeight:
					return "MinHeight";
				default:
					return "";
			}
		}
		#endregion
		
	}
}
