/*
 * Reads and writes styling and layout properties on an untyped native view object through static
 * helpers. Each typed helper calls SetValue or GetValue with a fixed UIElementPropertyId. Those
 * two ask the shared accessor factory for an accessor bound to that id and the NativeView target
 * type, then let it touch the target. Nothing is kept between calls, and the accessor is looked up
 * again on every call. Getters cast the returned object to the expected type, so the accessor must
 * return exactly that type.
 */
using System;
using System.Windows.Media;

namespace Infragistics
{
    using System.Windows;

    /// <summary>
    /// Every member is static, and the class declares no fields.
    /// </summary>
    internal class NativeUI
    {
        #region Properties

        /// <summary>
        /// The accessor is fetched on each call, and value is passed on as an object, so value-type
        /// arguments such as double or Thickness arrive boxed.
        /// </summary>
        public static void SetValue(UIElementPropertyId id, Object target, Object value)
        {
            var accessor = UIElementPropertyAccessorFactory.Instance.GetPropertyAccessor(id, AnimationKeyFrameEffectTargetType.NativeView);
            accessor.SetValue(target, value);
        }

        /// <summary>
        /// Returns the accessor's raw object; the typed getters below cast it to their own result
        /// type.
        /// </summary>
        public static Object GetValue(UIElementPropertyId id, Object target)
        {
            var accessor = UIElementPropertyAccessorFactory.Instance.GetPropertyAccessor(id, AnimationKeyFrameEffectTargetType.NativeView);
            return accessor.GetValue(target);
        }

        public static void SetOpacity(Object target, double value)
        {
            SetValue(UIElementPropertyId.Opacity, target, value);
        }

        /// <summary>
        /// Unboxing needs the stored object to be exactly a boxed double: a boxed int or float
        /// throws InvalidCastException, and null throws NullReferenceException. The same rule holds
        /// for every double, bool, Thickness and CornerRadius getter in this class.
        /// </summary>
        public static double GetOpacity(Object target)
        {
            return (double) GetValue(UIElementPropertyId.Opacity, target);
        }

        public static void SetBackgroundColor(Object target, Brush value)
        {
            SetValue(UIElementPropertyId.BackgroundColor, target, value);
        }

        /// <summary>
        /// Brush is a reference type, so a null result passes through the cast as null instead of
        /// throwing.
        /// </summary>
        public static Brush GetBackgroundColor(Object target)
        {
            return (Brush)GetValue(UIElementPropertyId.BackgroundColor, target);
        }

        public static void SetBorderColor(Object target, Brush value)
        {
            SetValue(UIElementPropertyId.BorderColor, target, value);
        }

        public static Brush GetBorderColor(Object target)
        {
            return (Brush)GetValue(UIElementPropertyId.BorderColor, target);
        }

        /// <summary>
        /// Thickness is a struct, so the value is boxed here and GetBorderWidth must unbox exactly
        /// a Thickness.
        /// </summary>
        public static void SetBorderWidth(Object target, Thickness value)
        {
            SetValue(UIElementPropertyId.BorderWidth, target, value);
        }

        public static Thickness GetBorderWidth(Object target)
        {
            return (Thickness)GetValue(UIElementPropertyId.BorderWidth, target);
        }

        public static void SetBorderRadius(Object target, CornerRadius value)
        {
            SetValue(UIElementPropertyId.BorderRadius, target, value);
        }

        public static void SetPadding(Object target, Thickness value)
        {
            SetValue(UIElementPropertyId.Padding, target, value);
        }

        public static Thickness GetPadding(Object target)
        {
            return (Thickness)GetValue(UIElementPropertyId.Padding, target);
        }

        /// <summary>
        /// Reads the same BorderRadius id that SetBorderRadius writes, so the two round-trip
        /// through one accessor.
        /// </summary>
        public static CornerRadius GetBorderRadius(Object target)
        {
            return (CornerRadius)GetValue(UIElementPropertyId.BorderRadius, target);
        }

        public static void SetColor(Object target, Brush value)
        {
            SetValue(UIElementPropertyId.Color, target, value);
        }

        public static Brush GetColor(Object target)
        {
            return (Brush)GetValue(UIElementPropertyId.Color, target);
        }

        public static void SetFontSize(Object target, double value)
        {
            SetValue(UIElementPropertyId.FontSize, target, value);
        }

        public static double GetFontSize(Object target)
        {
            return (double)GetValue(UIElementPropertyId.FontSize, target);
        }

        public static void SetWidth(Object target, double value)
        {
            SetValue(UIElementPropertyId.Width, target, value);
        }

        public static double GetWidth(Object target)
        {
            return (double)GetValue(UIElementPropertyId.Width, target);
        }

        public static void SetMinWidth(Object target, double value)
        {
            SetValue(UIElementPropertyId.MinWidth, target, value);
        }

        public static double GetMinWidth(Object target)
        {
            return (double)GetValue(UIElementPropertyId.MinWidth, target);
        }

        public static void SetHeight(Object target, double value)
        {
            SetValue(UIElementPropertyId.Height, target, value);
        }

        public static double GetHeight(Object target)
        {
            return (double)GetValue(UIElementPropertyId.Height, target);
        }

        public static void SetLeft(Object target, double value)
        {
            SetValue(UIElementPropertyId.Left, target, value);
        }

        public static void SetTop(Object target, double value)
        {
            SetValue(UIElementPropertyId.Top, target, value);
        }

        public static double GetLeft(Object target)
        {
            return (double)GetValue(UIElementPropertyId.Left, target);
        }

        public static double GetTop(Object target)
        {
            return (double)GetValue(UIElementPropertyId.Top, target);
        }

        public static void SetMargin(Object target, Thickness value)
        {
            SetValue(UIElementPropertyId.Margin, target, value);
        }

        public static Thickness GetMargin(Object target)
        {
            return (Thickness)GetValue(UIElementPropertyId.Margin, target);
        }

        /// <summary>
        /// The caller's Transform is never passed on. CoerceToMatrix turns it into a Matrix, and a
        /// new MatrixTransform holding that Matrix is what reaches the accessor. Matrix is a struct
        /// and is copied into the new object, so later edits to the caller's Transform do not reach
        /// the target.
        /// </summary>
        public static void SetTransform(Object target, Transform value)
        {
            var matrix = TransformMatrixHelpler.CoerceToMatrix(value);
            var newTransform = new MatrixTransform();
            newTransform.Matrix = matrix;
            SetValue(UIElementPropertyId.Transform, target, newTransform);
        }

        /// <summary>
        /// Cast to Transform, so any subtype the accessor returns is accepted, including a
        /// MatrixTransform written by SetTransform.
        /// </summary>
        public static Transform GetTransform(Object target)
        {
            return (Transform)GetValue(UIElementPropertyId.Transform, target);
        }

        public static void SetStroke(Object target, Brush value)
        {
            SetValue(UIElementPropertyId.Stroke, target, value);
        }

        public static void SetFill(Object target, Brush value)
        {
            SetValue(UIElementPropertyId.Fill, target, value);
        }

        public static Brush GetStroke(Object target)
        {
            return (Brush)GetValue(UIElementPropertyId.Stroke, target);
        }

        public static void SetStrokeWidth(Object target, double value)
        {
            SetValue(UIElementPropertyId.StrokeWidth, target, value);
        }

        public static double GetStrokeWidth(Object target)
        {
            return (double)GetValue(UIElementPropertyId.StrokeWidth, target);
        }

        /// <summary>
        /// The array reference goes to the accessor as it is; no copy is made here.
        /// </summary>
        public static void SetStrokeDashArray(Object target, double[] value)
        {
            SetValue(UIElementPropertyId.StrokeDashArray, target, value);
        }

        public static double[] GetStrokeDashArray(Object target)
        {
            return (double[])GetValue(UIElementPropertyId.StrokeDashArray, target);
        }

        /// <summary>
        /// Maps to the StrokeDashOffset id despite the shorter method name; GetStrokeOffset reads
        /// the same id.
        /// </summary>
        public static void SetStrokeOffset(Object target, double value)
        {
            SetValue(UIElementPropertyId.StrokeDashOffset, target, value);
        }

        public static double GetStrokeOffset(Object target)
        {
            return (double)GetValue(UIElementPropertyId.StrokeDashOffset, target);
        }

        /// <summary>
        /// Takes System.Boolean, and GetHitTestVisible unboxes a bool; both use the
        /// IsHitTestVisible id.
        /// </summary>
        public static void SetHitTestVisible(Object target, Boolean value)
        {
            SetValue(UIElementPropertyId.IsHitTestVisible, target, value);
        }

        public static bool GetHitTestVisible(Object target)
        {
            return (bool)GetValue(UIElementPropertyId.IsHitTestVisible, target);
        }
        #endregion

    }
}
