/*
 * Works out the rectangle a TextBlock placed on a Canvas covers after its render transform. It
 * starts from the block's Canvas.Left and Canvas.Top and its actual size.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts.VisualData
{
    internal static class VisualExportHelper
    {
        public static Rect GetRotatedBounds(TextBlock textBlock)
        {
            Point p = new Point(Canvas.GetLeft(textBlock), Canvas.GetTop(textBlock));
            Rect bounds = new Rect(p.X, p.Y, ((TextBlock)textBlock).ActualWidth, ((TextBlock)textBlock).ActualHeight);
            Transform transform = ((TextBlock)textBlock).RenderTransform;
            if (null == transform) return bounds;
            double angle = 0;
            double translateX = 0, translateY = 0;
            RotateTransform rotation = null;
            // Only a bare RotateTransform or a TransformGroup is examined; any other transform is
            // ignored and the untransformed bounds are returned.
            if (transform is RotateTransform)
            {
                rotation = transform as RotateTransform;
                angle = rotation.Angle;
            }
            else if (transform is TransformGroup)
            {
                // Within a group, the last RotateTransform and the last TranslateTransform found
                // are the ones used. The translation is always applied after the rotation,
                // whatever their order in the group. For example, bounds at (10, 20) with a
                // TranslateTransform of (5, -3) and no rotation end at (15, 17).
                foreach (var item in (transform as TransformGroup).Children)
                {
                    if (item is RotateTransform)
                    {
                        rotation = item as RotateTransform;
                        angle = rotation.Angle;
                    }
                    if (item is TranslateTransform)
                    {
                        TranslateTransform t = item as TranslateTransform;
                        translateX = t.X;
                        translateY = t.Y;
                    }
                }
            }
            if (rotation != null)
            {
                bounds = RectUtil.RotateAboutPoint(bounds, rotation.CenterX, rotation.CenterY, angle);
            }
            bounds.X += translateX;
            bounds.Y += translateY;
            return bounds;
        }
    }
}
